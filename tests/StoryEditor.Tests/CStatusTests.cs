/*
 * Checks the IniFile wrapper against a fresh temporary file for each test. Values written through
 * the section/key indexer are read back through the indexer, through GetValue with a default, and
 * through a second instance on the same file. The tests also cover missing keys, missing sections
 * and assigning null.
 */
using System;
using System.IO;
using CStatus;
using Xunit;

namespace StoryEditor.Tests
{
    // IniFile through the kernel32 stand-in (stubs/kernel32, mapped by CStatus.dll.config).
    public class CStatusTests : IDisposable
    {
        /// <summary>
        /// The GUID name is new for each test-class instance, so every test starts with no file;
        /// Dispose deletes it.
        /// </summary>
        private readonly string strFile = Path.Combine( Path.GetTempPath(), Guid.NewGuid() + ".ini" );

        public void Dispose()
        {
            File.Delete( strFile );
        }

        [Fact]
        public void WrittenKeysReadBackThroughIndexerAndGetValue()
        {
            IniFile ini = new IniFile( strFile );
            ini["Story", "Title"] = "異世界転生物語";
            ini["Story", "Count"] = "12000";
            ini["Other", "Title"] = "別";

            Assert.Equal( "異世界転生物語", ini["Story", "Title"] );
            Assert.Equal( "12000", ini.GetValue( "Story", "Count", "0" ) );
            Assert.Equal( "別", new IniFile( strFile )["Other", "Title"] );
        }

        [Fact]
        public void MissingKeyIsEmptyOrTheDefault()
        {
            IniFile ini = new IniFile( strFile );
            ini["Story", "Title"] = "x";

            // A missing key reads as an empty string through the indexer, but GetValue returns the
            // given default, for a missing section too.
            Assert.Equal( "", ini["Story", "Author"] );
            Assert.Equal( "(未設定)", ini.GetValue( "Story", "Author", "(未設定)" ) );
            Assert.Equal( "d", ini.GetValue( "None", "Title", "d" ) );
        }

        [Fact]
        public void NullValueRemovesTheKey()
        {
            IniFile ini = new IniFile( strFile );
            ini["Story", "Title"] = "x";
            ini["Story", "Count"] = "1";
            // Assigning null removes only that key; the sibling Count in the same section
            // survives.
            ini["Story", "Title"] = null;

            Assert.Equal( "d", ini.GetValue( "Story", "Title", "d" ) );
            Assert.Equal( "1", ini["Story", "Count"] );
        }
    }
}
