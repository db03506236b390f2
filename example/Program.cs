/*
 * Parses each line of the update list named by args[0], split by args[1], records each file's
 * version in a setting dictionary, and prints every entry's fields and temp paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Pub;

//读取更新列表：dotnet run --project example -- 文件 分隔符
string spliter = args[1];
ClientSetting setting = new ClientSetting();
setting.fileVers = new Dictionary<string, string>();

foreach (string line in File.ReadAllLines(args[0]))
{
    UpdateFileInfo info = new UpdateFileInfo(line, spliter);
    // A repeated file name overwrites its earlier version, so the count printed last is of
    // distinct names.
    setting.fileVers[info.FileName] = info.FileVar;

    Console.WriteLine("{0} {1}: {2} bytes, reg {3}, restart {4}", info.FileName, info.FileVar, info.FileSize, info.NeedReg, info.NeedReStart);
    if (info.IfUpdateMainVer)
    {
        Console.WriteLine("  new version {0}.{1}", info.NewMainVer, info.NewChildVer);
    }
    Console.WriteLine("  state {0}", info.UpdateState);
    Console.WriteLine("  save to {0}, back up to {1}", string.Format(Pub.Pub.TempSavePath, info.FileName), string.Format(Pub.Pub.TempBackUpPath, info.FileName));
}
Console.WriteLine("{0} file versions", setting.fileVers.Count);
