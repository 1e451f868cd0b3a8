/*
 * Covers CCodePack's file helpers and CCoreCode's icon lookup. The tests check secret body-file
 * names, Shift-JIS saving and loading, loading a missing file, launching a program with a body
 * path, and the image index chosen from a story type with or without a board.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using CodePack;
using StoryEditorCore;
using Xunit;

namespace StoryEditor.Tests
{
    public class CodePackTests
    {
        [Fact]
        public void SecretFileNameIsPrefixTimestampAndTxt()
        {
            string strPrefix = "S" + CCodePack.getRandomString( 2 ) + "_";
            string strName = CCodePack.getSecretFileName( strPrefix );
            // The pattern pins the prefix to S, two lowercase letters and an underscore, followed
            // by exactly 17 digits and .txt.
            Assert.Matches( new Regex( @"^S[a-z]{2}_\d{17}\.txt$" ), strName );
        }

        [Fact]
        public void LoadFileOfMissingFileIsEmpty()
        {
            Assert.Equal( "", CCodePack.loadFile( Path.Combine( Path.GetTempPath(), Guid.NewGuid() + ".txt" ) ) );
        }

        [Fact]
        public void SaveFileWritesShiftJisThatLoadFileReadsBack()
        {
            string strFile = Path.Combine( Path.GetTempPath(), Guid.NewGuid() + ".txt" );
            try
            {
                CCodePack.saveFile( strFile, "吾輩は猫である。\r\n名前はまだ無い。" );
                // 34 bytes: 16 full-width characters at two bytes each in Shift-JIS, plus the
                // two-byte CRLF.
                Assert.Equal( 34, File.ReadAllBytes( strFile ).Length );
                Assert.Equal( "吾輩は猫である。\r\n名前はまだ無い。", CCodePack.loadFile( strFile ) );
            }
            finally
            {
                File.Delete( strFile );
            }
        }

        [Fact]
        public void ShellHandsTheBodyPathOnWithSlashesAndFailsWithoutAFile()
        {
            string strDir = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() );
            Directory.CreateDirectory( strDir );
            try
            {
                string strApp = Path.Combine( strDir, "app" );
                // The script writes its first argument into a file named after itself plus .arg,
                // so the test sees exactly the path shell handed on.
                File.WriteAllText( strApp, "#!/bin/sh\necho \"$1\" > \"$0.arg\"\n" );
                System.Diagnostics.Process.Start( "chmod", "+x " + strApp ).WaitForExit();
                Assert.True( CCodePack.shell( false, strApp, strDir + "\\s1.txt" ) );
                // Waits up to five seconds (50 × 100 ms) for the file to appear, then another 100
                // ms so that echo has finished writing.
                for( int i = 0; i < 50 && !File.Exists( strApp + ".arg" ); i++ ) System.Threading.Thread.Sleep( 100 );
                System.Threading.Thread.Sleep( 100 );
                // The backslash before s1.txt arrives as a slash, and echo adds the trailing
                // newline.
                Assert.Equal( strDir + "/s1.txt\n", File.ReadAllText( strApp + ".arg" ) );
                Assert.False( CCodePack.shell( null ) );
            }
            finally
            {
                Directory.Delete( strDir, true );
            }
        }

        [Theory]
        [InlineData( "", 0 )]
        [InlineData( "Story", 1 )]
        [InlineData( "StoryOpen", 2 )]
        [InlineData( "Food", 10 )]
        [InlineData( "Setting", 51 )]
        [InlineData( "Config5", 56 )]
        [InlineData( "Unknown", 0 )]
        public void StoryTypeMapsToTheFirstRowOfIcons( string strType, int iIcon )
        {
            // With a null board only the type string decides; an empty or unknown type gives 0.
            Assert.Equal( iIcon, CCoreCode.getStoryImageIndex( null, strType ) );
        }

        [Fact]
        public void NewNodeIconIgnoresTheBoardsIconNo()
        {
            CStoryBoard mBoard = new CStoryBoard();
            mBoard.storyType = CStoryType.Character;
            // Both calls give 3. With a board present, an empty type argument does not fall back
            // to 0 as it does for a null board.
            Assert.Equal( 3, CCoreCode.getStoryImageIndex( mBoard, mBoard.storyType ) );
            Assert.Equal( 3, CCoreCode.getStoryImageIndex( mBoard, "" ) );
        }
    }
}
