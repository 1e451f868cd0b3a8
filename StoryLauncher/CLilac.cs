/*
 * Keeps an array of CLauncherData in step with the XML file that CLauncher reads and writes.
 * dbSelect rebuilds the array from root/launcher elements. dbUpdate, which dbInsert only forwards
 * to, replaces or appends a record. dbSave writes the records back.
 */
using System;
using System.Collections.Generic;

using System.Xml.Linq;

namespace StoryLauncher
{
    public class CLilac
    {
        private CLauncher _CLauncher;
        private CLauncherData[] _dd;

        /// <summary>
        /// Building a CLauncher can show the settings dialog again and again until a file name is
        /// set.
        /// </summary>
        public CLilac()
        {
            _CLauncher = new CLauncher();
        }


        public CLilac(CLauncherData[] dds)
        {
            _CLauncher = new CLauncher();
            _dd = dds;
        }

        // 追加
        public CLauncherData[] dbInsert(CLauncherData dd)
        {
            return dbUpdate(dd);
        }

        // 変更
        public CLauncherData[] dbUpdate(CLauncherData dd)
        {
            bool pbNew;

            // A record with bData false is neither matched nor appended, and the array comes back
            // unchanged.
            if (dd.bData == false)
            {
                pbNew = false;
            }

            else
            {
                pbNew = true;

                int iCurIndex = 0;
                // _dd must already be set by dbSelect or the array constructor. Records match on
                // storyFileName only, and the first match is replaced in place with the caller's
                // index unchanged.
                foreach (CLauncherData launcher in _dd)
                {
                    if (launcher.storyFileName == dd.storyFileName)
                    {
                        _dd[iCurIndex] = dd;
                        pbNew = false;
                        break;
                    }
                    else
                    {
                        pbNew = true;
                    }

                    iCurIndex++;
                }

            }

            if (pbNew == true)
            {
                int iCur = _dd.Length;

                // A single slot holding a bData-false record is dbSelect's placeholder, so the new
                // record takes slot 0 and the length stays 1. Otherwise, for a length of 3, the
                // array grows to 4 and the record goes to slot 3 with index 3.
                if (iCur == 1)
                {
                    if (_dd[0].bData == false)
                    {
                        iCur = 0;
                    } 
                }

                Array.Resize<CLauncherData>(ref _dd, iCur + 1);

                dd.index = iCur;
                _dd[iCur] = dd;

            }

            return _dd;
        }

        // 保存
        public bool dbSave(CLauncherData[] dds)
        {
            
            string xmlData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine;
            xmlData += "<root>" + Environment.NewLine;

            foreach (CLauncherData dd in dds)
            {
                // Placeholders are skipped, so a placeholder-only array writes an empty root.
                // Index and storyWriterDate are not written.
                if (dd.bData == false) continue;
                xmlData += "\t<launcher>" + Environment.NewLine;
                xmlData += "\t\t<isDelete>" + dd.isDelete.ToString() + "</isDelete>" + Environment.NewLine;
                xmlData += "\t\t<name>" + System.Security.SecurityElement.Escape(dd.name.ToString()) + "</name>" + Environment.NewLine;
                xmlData += "\t\t<storyFileName>" + System.Security.SecurityElement.Escape(dd.storyFileName.ToString()) + "</storyFileName>" + Environment.NewLine;
                xmlData += "\t</launcher>" + Environment.NewLine;
            }

            xmlData += "</root>" + Environment.NewLine;

            // save writes nothing without a prior open. If an existing file failed to load, save
            // throws IOException, the file is kept, and close is skipped.
            _CLauncher.open();
            _CLauncher.save(xmlData);
            _CLauncher.close();

            return true;

        }

        // 読込
        public CLauncherData[] dbSelect()
        {
            XDocument xml = _CLauncher.open();
            Array.Resize<CLauncherData>(ref _dd, 1);
            _dd[0] = new CLauncherData();

            // A null document means loading failed, and the lone placeholder is returned.
            if (xml != null)
            {
                IEnumerable<XElement> lancherList =
                    xml.Element("root").Elements("launcher");

                int iCurIndex = 0;
                foreach (XElement launcher in lancherList)
                {
                    CLauncherData dd = new CLauncherData();
                    dd.bData = true;
                    dd.index = iCurIndex;
                    dd.name = launcher.Element("name").Value;
                    dd.storyFileName = launcher.Element("storyFileName").Value;

                    // 数値化
                    try
                    {
                        // A missing or non-numeric isDelete becomes 0 instead of failing the whole
                        // load.
                        dd.isDelete = int.Parse(launcher.Element("isDelete").Value);
                    }
                    catch
                    {
                        dd.isDelete = 0;
                    }

                    // The first element overwrites the placeholder in slot 0, and index follows
                    // file order: 0, 1, 2.
                    Array.Resize<CLauncherData>(ref _dd, iCurIndex + 1);
                    _dd[iCurIndex] = dd;

                    iCurIndex++;
                }
            }

            return _dd;
        }
    }
}
