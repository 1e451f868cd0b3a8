/*
 * Shows how IniFile from CStatus is used: it writes two keys under one section of a file in the
 * temp folder, then reads them back through the indexer and GetValue and prints them.
 */
using System;
using System.IO;
using CStatus;

namespace CStatusExample
{
    class Program
    {
        // IniFile の使用例：キーを二つ書き込み、インデクサと GetValue で読み戻して表示する
        static void Main( string[] args )
        {
            string strFileName = Path.Combine( Path.GetTempPath(), "CStatusExample.ini" );
            IniFile ini = new IniFile( strFileName );

            ini["Story", "Title"] = "異世界転生物語";
            ini["Story", "Count"] = "12000";

            Console.WriteLine( "ファイル: " + strFileName );
            Console.WriteLine( "Title = " + ini["Story", "Title"] );
            Console.WriteLine( "Count = " + ini.GetValue( "Story", "Count", "0" ) );
            // This program never writes Author, so this line shows GetValue being given a fallback
            // for a key that is not set.
            Console.WriteLine( "Author = " + ini.GetValue( "Story", "Author", "(未設定)" ) );
        }
    }
}
