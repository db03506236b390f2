/*
 * Turns one delimited text record into a file-update descriptor and carries its progress as an
 * emUpdateState. The constructor strips line feeds, splits on the caller's separator and assigns
 * fields 0 to 13 by position. It parses numbers and flags leniently, so unparsable text becomes 0
 * or false. Each new instance starts at 未开始 with an empty Memo, and later state and memo changes
 * come from outside code through the plain setters.
 */
using System;

namespace Pub {
    //文件更新信息------------------------------------------------------------------
    public enum emUpdateState
    {
        未开始 = 0,
        下载中 = 1,
        下载完成 = 2,
        需要注册 = 3,
        需要重启 = 4,
        下载完成未覆盖 = 5,
        需要解压缩 = 6,
        升级完成 = 7,
        下载失败 = 8,
        覆盖文件失败 = 9,
        不符覆盖规则需要回滚 = 10
    };

    public class UpdateFileInfo
    {
        private string _FileName;
        private string _FileVar;
        private long _FileSize;
        private bool _NeedReg;
        private bool _NeedReStart;
        private int _CopyType;
        private string _GUID;
        private string _SavePath;
        private bool _IsZipFile;
        private bool _IfUpdateMainVer;
        private int _NewMainVer;
        private int _NewChildVer;
        private string _ZipFileName;
        private bool _IfRollBack;
        private string _StopServices;
        private string _StartServices;        
        
        //更新状态
        private emUpdateState _UpdateState;
        private string _Memo;

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        public string FileVar
        {
            get { return _FileVar; }
            set { _FileVar = value; }
        }
        public long FileSize
        {
            get { return _FileSize; }
            set { _FileSize = value; }
        }
        public bool NeedReg
        {
            get { return _NeedReg; }
            set { _NeedReg = value; }
        }
        public bool NeedReStart
        {
            get { return _NeedReStart; }
            set { _NeedReStart = value; }
        }
        public int CopyType
        {
            get { return _CopyType; }
            set { _CopyType = value; }
        }
        public string GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
        public string SavePath
        {
            get { return _SavePath; }
            set { _SavePath = value; }
        }
        public bool IsZipFile
        {
            get { return _IsZipFile; }
            set { _IsZipFile = value; }
        }
        public bool IfUpdateMainVer
        {
            get { return _IfUpdateMainVer; }
            set { _IfUpdateMainVer = value; }
        }
        public int NewMainVer
        {
            get { return _NewMainVer; }
            set { _NewMainVer = value; }
        }
        public int NewChildVer
        {
            get { return _NewChildVer; }
            set { _NewChildVer = value; }
        }
        public string ZipFileName
        {
            get { return _ZipFileName; }
            set { _ZipFileName = value; }
        }
        public bool IfRollBack
        {
            get { return _IfRollBack; }
            set { _IfRollBack = value; }
        }
        public string StopServices
        {
            get { return _StopServices; }
            set { _StopServices = value; }
        }
        public string StartServices
        {
            get { return _StartServices; }
            set { _StartServices = value; }
        }
        public emUpdateState UpdateState
        {
            get { return _UpdateState; }
            set { _UpdateState = value; }
        }
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        /// <summary>
        /// Positional parse: the split must yield at least 14 parts, or indexing throws
        /// IndexOutOfRangeException. Parts beyond index 13 are ignored, and a null info throws
        /// NullReferenceException.
        /// </summary>
        public UpdateFileInfo(string info, string spliter)
        {
            // Only \n is removed, so a \r from CRLF text stays in whichever field it fell in.
            // StringSplitOptions.None keeps empty parts so positions stay aligned: "a||b" split on
            // "|" gives "a", "", "b".
            string[] thisInfo = info.Replace("\n", "").Split(new string[] { spliter }, StringSplitOptions.None);

            this.FileName = thisInfo[0];
            this.FileVar = thisInfo[1];
            this.FileSize = long.TryParse(thisInfo[2], out long l) ? l : 0;
            // bool.TryParse accepts only true or false, ignoring case; text such as 1 or yes fails
            // and becomes false, as do empty fields.
            this.NeedReg = bool.TryParse(thisInfo[3], out bool b) ? b : false;
            this.NeedReStart = bool.TryParse(thisInfo[4], out b) ? b : false;
            this.CopyType = int.TryParse(thisInfo[5], out int i) ? i : 0;
            this.GUID = thisInfo[6];
            this.SavePath = thisInfo[7];
            this.IsZipFile = bool.TryParse(thisInfo[8], out b) ? b : false;
            // An empty field 9 means no main-version change. Otherwise the field must contain a
            // dot: "3.12" gives NewMainVer 3 and NewChildVer 12, while "3" throws
            // IndexOutOfRangeException at tempArray[1]. For "3.12.5" the third part is ignored,
            // and non-numeric parts become 0 while IfUpdateMainVer stays true.
            if (thisInfo[9].Length == 0)
            {
                this.IfUpdateMainVer = false;
                this.NewMainVer = 0;
                this.NewChildVer = 0;
            }
            else
            {
                this.IfUpdateMainVer = true;
                string[] tempArray = thisInfo[9].Split('.');
                this.NewMainVer = int.TryParse(tempArray[0], out i) ? i : 0;
                this.NewChildVer = int.TryParse(tempArray[1], out i) ? i : 0;
            }
            // Stored as text whatever IsZipFile holds; the two are not cross-checked.
            this.ZipFileName = thisInfo[10];
            this.IfRollBack = bool.TryParse(thisInfo[11], out b) ? b : false;
            // Both service fields are kept as raw strings; no further splitting happens here.
            this.StopServices = thisInfo[12];
            this.StartServices = thisInfo[13];
            this.UpdateState = emUpdateState.未开始;
            this.Memo = string.Empty;
        }
    }
}
