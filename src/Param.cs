/*
 * Defines plain value-type bundles of settings, one per kind of job, with public fields only and
 * no behavior. Because they are structs, assigning or passing one copies its fields, and a default
 * instance has null strings, zero numbers and false flags.
 */
namespace LANROREX
{
    /// <summary>
    /// Holds folder, iMode, iClNo and bSashidashi with no checks; nothing here enforces the 0 to 4
    /// range noted on iMode.
    /// </summary>
    public struct AtenaParameter
    {
        public string folder;
        public int iMode;               // 0~4
        public int iClNo;
        public bool bSashidashi;
    }

    public struct AtesakiParameter
    {
        public string folder;
        public int iMode;               // 0~7(+50)
        public int iClNo;
        public bool bSashidashi;
        public bool bYoku;
    }

    public struct CustmorParameter
    {
        public string folder;
        public int iMode;               // 0: 都度, 1: 月初
        public int iClNo;               // Client No.
        public int iType;               // 0: Text, 1: Excel
        public string sYear;            // Year
        public string sMonth;           // Month
        public int iMax;                // 最大
    }

    public struct ExcelParameter
    {
        public string file;             // Excelファイル名
        public int iMode;               // FmLoad::FM_XXX
        public int iClNo;               // クライアント番号
        public bool bMyself;            // 呼び出し区分
        public int iClCheckCnt;
        /// <summary>
        /// These arrays are references held inside the struct, so a copied ExcelParameter shares
        /// the same iClCheckedCnt and iUsCheckedCnt arrays with the original; both stay null until
        /// assigned.
        /// </summary>
        public int[] iClCheckedCnt;
        public int iUsCheckCnt;
        public int[] iUsCheckedCnt;
    }

    public struct LayoutParameter
    {
        // layout.csv 関連
        public int iFontMax;
        public int x;
        public int y;
        public double dMaxWidthPxl;     // 画用紙幅(px)
        public string sOutput;          // Output directory or file
    }

    /// <summary>
    /// Shares iMode, iClNo and bMyself with ExcelParameter, but carries a folder instead of a file
    /// and has no check counts.
    /// </summary>
    public struct LoadParameter
    {
        public string folder;
        public int iMode;               // FmLoad::FM_XXX
        public int iClNo;               // クライアント番号
        public bool bMyself;            // 呼び出し区分
    }

    public struct TaskParameter
    {
        public string folder;
        public int iMode;               // 表示モード
        public string sAddText;         // 追加テキスト
        public bool bFourcus;           // Folder Keep
        public int iClNo;               // クライアント番号
        public int iSubNo;              // 処理番号
        public int iRireki;             // 履歴番号 -1:最新
        public int iMax;                // 最大対象
    }

    public struct ToukiParameter
    {
        public string folder;
        public int iMode;               // 0~4
        public int iClNo;
        public bool bDairi;
    }


    public struct UserParameter
    {
        public string folder;
        public int iMode;               // = 0: 登記簿から, ≠ 0: 登記見本から
        public int iClNo;               // Client No.
        public int iMax;                // Max
    }
}
