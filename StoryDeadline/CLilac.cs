/*
 * Deadline records are kept in one XML file that is rewritten whole on every change. The
 * constructor fixes the path once, from the xmlFileName setting or else a default in the documents
 * folder. dbUpdate reads every record with dbSelect(true), replaces or appends one, and passes the
 * whole array to dbSave, which builds the XML text by hand. dbSelect reads each deadline element
 * through getString, getInt and getDate, which turn absent or malformed values into "", 0 or
 * today. A record's index is its position in the file, so writes depend on reading all records,
 * completed ones included.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using CodePack;

namespace StoryDeadline
{
    /// <summary>
    /// 締切データの読み書き。データは Settings.xmlFileName（空なら ドキュメント\StoryDeadline.xml）の
    /// XMLファイルに1件1要素で保存する。index はファイル内の順番（0から）。
    /// </summary>
    public class CLilac
    {
        /// <summary>
        /// Fixed at construction, so a changed setting is seen only by an instance created
        /// afterwards.
        /// </summary>
        private string xmlFileName;

        public CLilac()
        {
            // XMLファイル名を取得する
            xmlFileName = Properties.Settings.Default.xmlFileName;
            if (xmlFileName == "")
            {
                xmlFileName = Path.Combine(CCodePack.myDocumentsPath, "StoryDeadline.xml");
            }
        }

        // 変更（bData false は追加）
        public void dbUpdate(CDeadlineData dd)
        {
            // bAll must be true: index counts every element, so dds[dd.index] points at the right
            // record only when nothing was filtered out.
            CDeadlineData[] dds = dbSelect(true);

            // A new record takes the current count as its index, e.g. 3 records give index 3, and
            // the array grows by one slot so the assignment below appends.
            if (dd.bData == false)
            {
                dd.index = dds.Length;
                dd.bData = true;
                Array.Resize<CDeadlineData>(ref dds, dds.Length + 1);
            }
            dds[dd.index] = dd;

            dbSave(dds);
        }

        // 保存
        private void dbSave(CDeadlineData[] dds)
        {
            string xmlData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine;
            xmlData += "<root>" + Environment.NewLine;

            foreach (CDeadlineData dd in dds)
            {
                xmlData += "\t<deadline>" + Environment.NewLine;
                xmlData += "\t\t<isDelete>" + dd.isDelete.ToString() + "</isDelete>" + Environment.NewLine;
                // Escape turns &, <, >, quotes and apostrophes into entities so free text cannot
                // break the element structure, and XDocument.Load turns them back.
                xmlData += "\t\t<name>" + System.Security.SecurityElement.Escape(dd.name) + "</name>" + Environment.NewLine;
                xmlData += "\t\t<outline>" + System.Security.SecurityElement.Escape(dd.outline) + "</outline>" + Environment.NewLine;
                xmlData += "\t\t<category>" + System.Security.SecurityElement.Escape(dd.category) + "</category>" + Environment.NewLine;
                xmlData += "\t\t<isStoryFile>" + dd.isStoryFile.ToString() + "</isStoryFile>" + Environment.NewLine;
                xmlData += "\t\t<storyFileName>" + System.Security.SecurityElement.Escape(dd.storyFileName) + "</storyFileName>" + Environment.NewLine;
                xmlData += "\t\t<goalCount>" + dd.goalCount.ToString() + "</goalCount>" + Environment.NewLine;
                xmlData += "\t\t<lastCount>" + dd.lastCount.ToString() + "</lastCount>" + Environment.NewLine;
                // Dates are written as yyyy-MM-dd in the invariant culture, the form getDate
                // parses back, so the time of day is not stored.
                xmlData += "\t\t<FirstDeadline>" + dd.FirstDeadline.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "</FirstDeadline>" + Environment.NewLine;
                xmlData += "\t\t<LastDeadline>" + dd.LastDeadline.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "</LastDeadline>" + Environment.NewLine;
                xmlData += "\t\t<HellDeadline>" + dd.HellDeadline.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "</HellDeadline>" + Environment.NewLine;
                xmlData += "\t</deadline>" + Environment.NewLine;
            }

            xmlData += "</root>" + Environment.NewLine;

            // The file is overwritten in full each time.
            File.WriteAllText(xmlFileName, xmlData, System.Text.Encoding.GetEncoding("UTF-8"));
        }

        // 読込（bAll false では完了（isDelete = 1）のデータを除く）
        public CDeadlineData[] dbSelect(bool bAll)
        {
            List<CDeadlineData> dds = new List<CDeadlineData>();
            XDocument xml;
            try
            {
                // A missing or malformed file makes Load throw, which is caught below.
                xml = XDocument.Load(xmlFileName);
            }
            catch
            {
                // ファイルが無い・読めない場合は0件
                return dds.ToArray();
            }

            int iCurIndex = 0;
            foreach (XElement deadline in xml.Root.Elements("deadline"))
            {
                CDeadlineData dd = new CDeadlineData();
                dd.bData = true;
                dd.index = iCurIndex;
                dd.isDelete = getInt(deadline, "isDelete");
                dd.name = getString(deadline, "name");
                dd.outline = getString(deadline, "outline");
                dd.category = getString(deadline, "category");
                dd.isStoryFile = getInt(deadline, "isStoryFile");
                dd.storyFileName = getString(deadline, "storyFileName");
                dd.goalCount = getInt(deadline, "goalCount");
                dd.lastCount = getInt(deadline, "lastCount");
                dd.FirstDeadline = getDate(deadline, "FirstDeadline");
                dd.LastDeadline = getDate(deadline, "LastDeadline");
                dd.HellDeadline = getDate(deadline, "HellDeadline");

                // Skipped records still advance iCurIndex, so kept ones keep their file positions:
                // with the second of three completed, the result holds indexes 0 and 2.
                if (bAll || dd.isDelete != 1)
                {
                    dds.Add(dd);
                }
                iCurIndex++;
            }

            return dds.ToArray();
        }

        private static string getString(XElement deadline, string strName)
        {
            // Casting a missing element to string gives null, which becomes "".
            return (string)deadline.Element(strName) ?? "";
        }

        // 数値化（無い・数値でない場合は0）
        private static int getInt(XElement deadline, string strName)
        {
            int iRet;
            // On failure TryParse leaves iRet at 0, so "abc" or an empty element reads as 0.
            int.TryParse(getString(deadline, strName), out iRet);
            return iRet;
        }

        // 日付化（無い・日付でない場合は今日）
        private static DateTime getDate(XElement deadline, string strName)
        {
            DateTime dtRet;
            if (!DateTime.TryParse(getString(deadline, strName), CultureInfo.InvariantCulture, DateTimeStyles.None, out dtRet))
            {
                // A missing or unreadable date therefore shows up as due today.
                dtRet = DateTime.Today;
            }
            return dtRet;
        }
    }
}
