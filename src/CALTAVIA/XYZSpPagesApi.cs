/*
 * Converts special-page settings in both directions between a CRLF-separated text with a header
 * line and a PropArray of PropDict rows. On the reading side, GetSpPagesProps passes the text to
 * GetSpPages, which checks the header and splits the lines. ConvertSpPagesStrToData then parses
 * each comma-separated record by its leading tag, and ConvertStkStrValuesToData parses the
 * trailing media fields. Each resulting struct becomes one row. SetSpecialPagesProps runs the
 * other way: rows become structs, and SetSpPages, ConvertSpecialPagesDataToStr and
 * ConvertStkOptionDataToStr write the header and one record per struct. Text fields go through
 * ConvertStrToHexStr and ConvertHexStrToStr, so an encoded value holds only hex digits and '\0',
 * never a comma or line break that could shift field positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using CALTAVIA.PPSP.Foundation;
using CALTAVIA.PPSP.PrintService;

namespace CALTAVIA
{
    /// <summary>
    /// The two nested structs are value types, so default construction sets every int, uint and
    /// bool to zero or false and every string to null. Those defaults are what a record or row ends
    /// up holding for any field it does not supply.
    /// </summary>
    public class XYZSpPagesApi
    {
        /// <summary>
        /// Numbers the versions of the record layout. Each of versions 02 to 05 adds one trailing
        /// station-option field, which ConvertStkStrValuesToData reads only when the line is long
        /// enough: notUseTray, stkFeedAssist, paperUseDevice and stkUseDevice, in that order.
        /// </summary>
        public enum SP_FILE_VERSION
        {
            Version01 = 1,
            Version02 = 2,
            Version03 = 3,
            Version04 = 4,
            Version05 = 5,
            Version06 = 6,
            /// <summary>
            /// CUR_VER shares the value 6 with Version06, so the two compare equal. The conversion
            /// methods default to Version06 and therefore to the current version.
            /// </summary>
            CUR_VER = 6
        }

        #region 構造体の定義

        // SP_File情報管理構造体
        public struct XYZSpecialPagesInfo_T
        {
            /// <summary>
            /// 特殊ページ属性
            /// 
            /// 0:排紙規則挿入紙
            /// 1:例外ページ
            /// 
            /// </summary>
            public int m_SpecialPageType;

            #region Insert Sheet
            /// <summary>
            /// 挿入位置
            /// 0:set毎
            /// 1:予約位置
            /// </summary>
            public int m_InsertSheetPositionMode;

            /// <summary>
            /// 挿入位置
            /// </summary>
            public int m_InsertPosition;

            /// <summary>
            /// 挿入数
            /// </summary>
            public int m_NumberOfSheet;
            #endregion

            #region Exception Pages
            /// <summary>
            /// 例外ページの設定値
            /// </summary>
            public int m_PageRangeMode;
            /// <summary>
            /// 例外ページのページレンジ
            /// </summary>
            public string m_PageRange;

            /// <summary>
            /// 排紙規則挿入紙用メディアの両面モード
            /// </summary>
            public int m_DuplexMode;

            /// <summary>
            /// 排紙規則挿入紙用メディアの画像位置調整
            /// </summary>
            public int m_PrintPosition;

            /// <summary>
            /// 排紙規則挿入紙表面用メディアの副走査方向の画像ベース位置[0.1mm]
            /// </summary>
            public int m_PrintPositionFrontWidth;

            /// <summary>
            /// 排紙規則挿入紙表面用メディアの主走査方向の画像ベース位置[0.1mm]
            /// </summary>
            public int m_PrintPositionFrontLength;

            /// <summary>
            /// 排紙規則挿入紙表面用メディアの副走査方向の画像倍率[%]
            /// </summary>
            public int m_PrintPositionFrontWidthMag;

            /// <summary>
            /// 排紙規則挿入紙表面用メディアの主走査方向の画像倍率[%]
            /// </summary>
            public int m_PrintPositionFrontLengthMag;

            /// <summary>
            /// 排紙規則挿入紙裏面用メディアの副走査方向の画像ベース位置[0.1mm]
            /// </summary>
            public int m_PrintPositionBackWidth;

            /// <summary>
            /// 排紙規則挿入紙裏面用メディアの主走査方向の画像ベース位置[0.1mm]
            /// </summary>
            public int m_PrintPositionBackLength;

            /// <summary>
            /// 排紙規則挿入紙裏面用メディアの副走査方向の画像倍率[%]
            /// </summary>
            public int m_PrintPositionBackWidthMag;

            /// <summary>
            /// 排紙規則挿入紙裏面用メディアの主走査方向の画像倍率[%]
            /// </summary>
            public int m_PrintPositionBackLengthMag;

            /// <summary>
            /// 排紙規則挿入紙用メディアのカラーモード
            /// </summary>
            public int m_ColorMode;
            #endregion

            /// <summary>
            /// ダミーフラグの設定値
            /// </summary>
            public Boolean m_IsDummy;

            /// <summary>
            /// ステーションオプション
            /// </summary>
            public XYZstkOption_T m_StkData;
        }

        // Station Option情報管理構造体
        public struct XYZstkOption_T
        {
            /// <summary>
            /// ブランクページ挿入先の給紙方法
            /// </summary>
            public int tray;

            /// <summary>
            /// ブランクページ挿入先のエラー動作の設定
            /// </summary>
            public int prioritySef;

            /// <summary>
            /// ブランクページ挿入先用紙の給紙可否
            /// </summary>
            public int notUseTray;

            #region UTフラグ
            /// <summary>
            /// 用紙属性が登録されていた場合にユーザーの設定を上書きするか
            /// TRUE  : 上書きする
            /// FALSE : 上書きしない
            /// </summary>
            public bool mustCheckPaperAttr;
            /// <summary>
            /// 用紙の種類(カスタム入力値での)
            /// 0    : 紙種名
            /// 1~8  : カスタム紙種1～カスタム紙種8
            /// 9~16 : カスタム紙種1～カスタム紙種8 マット
            /// 17   : カスタム紙種1
            /// 18~24: カスタム紙種2～カスタム紙種8
            /// 25~32: カスタム紙種1～カスタム紙種8 マット
            /// 0xFFFF : 未指定
            /// </summary>
            public int paperTypeCustomNumber;
            #endregion

            /// <summary>
            /// 用紙の種類(設定値)
            /// </summary>
            public int paperType;

            /// <summary>
            /// 用紙のサイズ
            /// </summary>
            public int paperSizeType;

            /// <summary>
            /// 用紙の坪量
            /// </summary>
            public int paperWeight;

            /// <summary>
            /// 用紙の坪量(値)
            /// </summary>
            public int paperWeightValue;

            /// <summary>
            /// 用紙の色
            /// </summary>
            public int paperColor;

            /// <summary>
            /// 用紙の穴あき
            /// </summary>
            public int paperDrilled;

            /// <summary>
            /// 用紙のプリント済み
            /// </summary>
            public int paperPreprinted;

            /// <summary>
            /// 用紙のクレーピング
            /// </summary>
            public int paperTabbed;

            /// <summary>
            /// 用紙のグロス
            /// 
            /// 参照 enumTypeのst_gloss_t
            /// </summary>
            public int paperGlossFine;

            /// <summary>
            /// 用紙の塗工面
            /// </summary>
            public int paperCoatingMaterial;

            /// <summary>
            /// セット当たりのシート枚数
            /// </summary>
            public int paperSequence;

            /// <summary>
            /// 用紙の目
            /// </summary>
            public int paperGrain;

            #region [未使用]用紙アシストオプション
            /// <summary>
            /// [未使用]用紙アシストオプション
            /// </summary>
            public int paperFeedAssist;
            #endregion

            #region 使用許可デバイス
            /// <summary>
            /// 使用許可デバイス
            /// </summary>
            public int paperUseDevice;
            #endregion

            // 内部情報

            #region UTフラグ
            /// <summary>
            /// 紙種チェックフラグ
            /// </summary>
            public bool mustCheckCustomPaperTypeName;
            #endregion

            /// <summary>
            /// [未使用]カスタム紙種名
            /// </summary>
            public string paperCustomPaperType;

            #region UTフラグ
            /// <summary>
            /// 用紙色チェックフラグ
            /// </summary>
            public bool mustCheckCustomPaperColorName;
            #endregion

            /// <summary>
            /// [未使用]カスタム用紙色名
            /// </summary>
            public string paperCustomPaperColor;

            /// <summary>
            /// 用紙の場所情報
            /// </summary>
            public int stkType;

            /// <summary>
            /// ２段ｽﾃｰｼｮﾅﾘ情報
            /// </summary>
            public int rscSetType;

            /// <summary>
            /// ２段ｽﾃｰｼｮﾅﾘ情報
            /// </summary>
            public string rscSetName;

            /// <summary>
            /// 用紙の名前
            /// </summary>
            public string stkName;

            /// <summary>
            /// 用紙のトレイ
            /// </summary>
            public int stkTray;

            /// <summary>
            /// 用紙のサイズ
            /// </summary>
            public int stkPaperSizeType;

            /// <summary>
            /// 用紙の幅(副走査方向のサイズ)
            /// </summary>
            public int stkPaperSizeWidth;

            /// <summary>
            /// 用紙の長さ(主走査方向のサイズ)
            /// </summary>
            public int stkPaperSizeLength;

            /// <summary>
            /// 用紙サイズの文字列表現
            /// </summary>
            public string stkPaperSizeName;

            /// <summary>
            /// 用紙の色
            /// </summary>
            public int stkPaperColor;

            /// <summary>
            /// 用紙色の文字列表現
            /// </summary>
            public string stkCustomPaperColor;

            /// <summary>
            /// 用紙の種類
            /// </summary>
            public int stkPaperType;

            /// <summary>
            /// 用紙の種類の文字列表現
            /// </summary>
            public string stkCustomPaperType;

            /// <summary>
            /// 用紙の種類(カスタム入力値)
            /// 0    : 紙種名
            /// 1~8  : カスタム紙種1～カスタム紙種8
            /// 9~16 : カスタム紙種1～カスタム紙種8 マット
            /// 17   : カスタム紙種1
            /// 18~24: カスタム紙種2～カスタム紙種8
            /// 25~32: カスタム紙種1～カスタム紙種8 マット
            /// </summary>
            public int stkTypeCustomNumber;

            /// <summary>
            /// セット当たりのシート枚数
            /// </summary>
            public int stkSheetNumOfOneSet;

            /// <summary>
            /// 用紙の穴あき
            /// </summary>
            public int stkDrilled;

            /// <summary>
            /// 用紙の坪量
            /// </summary>
            public int stkWeight;

            /// <summary>
            /// 用紙の坪量(数値)
            /// </summary>
            public int stkWeightValue;

            /// <summary>
            /// 用紙のプリント済み
            /// </summary>
            public int stkPreprinted;

            /// <summary>
            /// 用紙のクレーピング
            /// </summary>
            public int stkTabbed;

            /// <summary>
            /// 用紙の塗工面
            /// </summary>
            public int stkCoatingType;

            /// <summary>
            /// 用紙の目
            /// </summary>
            public int stkGrain;

            /// <summary>
            /// 用紙のグロス
            /// </summary>
            public int stkGlossFine;

            #region UTフラグ
            /// <summary>
            /// フィードアシスト
            /// </summary>
            public uint stkFeedAssist;

            /// <summary>
            /// デバイス使用状態
            /// </summary>
            public uint stkUseDevice;
            #endregion

            /// <summary>
            /// Feeder No.
            /// </summary>
            public int cluster;

            /// <summary>
            /// IPDS Tray Mapping ID
            /// </summary>
            public int ipdsTrayMappingId;

            /// <summary>
            /// [未使用]PCL PaperSource
            /// </summary>
            public int pclPaperSource;

            /// <summary>
            /// ジョブ ID
            /// </summary>
            public int jobId;

            /// <summary>
            /// [未使用]帳票ID
            /// </summary>
            public int reportId;

            /// <summary>
            /// [未使用]帳票名称
            /// </summary>
            public string rscName;
        }
        #endregion

        #region 定数の定義
        /// <summary>
        /// 特殊ページ属性
        /// </summary>
        private const Int32 XYZ_SPECIALPAGE_TYPE_INSERTSHEET = 0; // 排紙規則挿入紙
        /// <summary>
        /// Type code stored in m_SpecialPageType and paired with the "ExPage" tag. Type 0 pairs
        /// with "InsertSheet". GetSpPagesProps and ConvertSpecialPagesDataToStr branch on these two
        /// codes only, so any other value gets no type-specific keys when read and an empty record
        /// when written.
        /// </summary>
        private const Int32 XYZ_SPECIALPAGE_TYPE_EXCEPTIONPAGE = 1; // 例外ページ

        /// <summary>
        /// SetSpPages writes this text as the first line. GetSpPages accepts input only if this
        /// exact text occurs somewhere in it, and removes every occurrence before splitting, so
        /// input without it produces no records at all.
        /// </summary>
        private const string XYZ_SPECIALPAGES_HEADER_STR = "SpPages.txt for P. file format version 6.0.";

        /// <summary>
        /// Marker put into m_SpecialPageType for a line carrying neither tag. GetSpPages drops
        /// every struct that holds it. It lies outside the type codes 0 and 1, so a real record can
        /// never carry it.
        /// </summary>
        private const Int32 XYZ_SPECIALPAGE_RET_ERR_INVALID_SP_FILE = (-1001); // エラー(SP file不正)

        // insertSheet
        private const string XYZSPCIALPAGES_INSERTSHEET_STR = "InsertSheet";

        // ExceptionPages
        private const string XYZSPCIALPAGES_EXCEPTIONPAGE_STR = "ExPage";
        // SpecialPages.txtの項目数
        private const Int32 XYZSPCIALPAGES_INSERTSHEET_VALNUM = 4;  // InsertSheetの場合は4つの値。0を含まない
        private const Int32 XYZSPCIALPAGES_EXCEPTIONPAGE_VALNUM = 12;
        /// <summary>
        /// Number of station-option values every record must have after its type-specific prefix.
        /// They are read at offsets 0 to 33 from the start index, and the four later-version fields
        /// follow at offsets 34 to 37.
        /// </summary>
        private const Int32 XYZSPCIALPAGES_STKOPTION_VALNUM = 34;
        private const Int32 XYZSPCIALPAGES_ADDITIONAL_VALNUM_FOR_VER02 = 1;
        private const Int32 XYZSPCIALPAGES_ADDITIONAL_VALNUM_FOR_VER03 = 1;
        private const Int32 XYZSPCIALPAGES_ADDITIONAL_VALNUM_FOR_VER04 = 2;
        private const Int32 XYZSPCIALPAGES_ADDITIONAL_VALNUM_FOR_VER05 = 2;
        private const Int32 XYZSPCIALPAGES_ADDITIONAL_VALNUM_FOR_VER06 = 0;
        #endregion

        #region GetSpPagesProps
        // 取得
        public static PropArray GetSpPagesProps(string inLineStr)
        {
            // Builds one row per parsed record, in the order the lines appear. Every row gets
            // SpecialPageType and the same 24 media keys. Insert sheets add 3 keys and exception
            // pages add 13. Some values are stored as decimal strings and others as int or uint;
            // SetSpecialPagesProps reads each key back with that same type, so a type changed here
            // must be changed there too. Text that is empty or lacks the header gives an empty
            // PropArray.
            PropArray pa = new PropArray();
            foreach(var spData in GetSpPages(inLineStr))
            {
                PropDict row = new PropDict();
               
                Int32 type = spData.m_SpecialPageType;
                row.Add("SpecialPageType", type);
                
                // type here is 0 or 1 only. ConvertSpPagesStrToData sets no other value, and
                // GetSpPages has already removed the -1001 marker.
                if(type == XYZ_SPECIALPAGE_TYPE_INSERTSHEET)
                {
                    row.Add("InsertSheetPositionMode", spData.m_InsertSheetPositionMode);
                    row.Add("InsertPosition", spData.m_InsertPosition);
                    row.Add("NumberOfSheet", spData.m_NumberOfSheet);
                }
                else if(type == XYZ_SPECIALPAGE_TYPE_EXCEPTIONPAGE)
                {
                    // Unlike the other exception-page values, PageRangeMode is stored as a string.
                    // SetSpecialPagesProps turns it back with int.Parse.
                    row.Add("PageRangeMode", spData.m_PageRangeMode.ToString());
                    // Holds the decoded text, not the hex form found in the file.
                    row.Add("PageRange", spData.m_PageRange);

                    row.Add("DuplexMode", spData.m_DuplexMode);

                    row.Add("ColorMode", spData.m_ColorMode);

                    row.Add("PrintPosition", spData.m_PrintPosition);
                    row.Add("PrintPositionFrontWidth", spData.m_PrintPositionFrontWidth);
                    row.Add("PrintPositionFrontLength", spData.m_PrintPositionFrontLength);
                    row.Add("PrintPositionBackWidth", spData.m_PrintPositionBackWidth);
                    row.Add("PrintPositionBackLength", spData.m_PrintPositionBackLength);
                    row.Add("PrintPositionFrontWidthMag", spData.m_PrintPositionFrontWidthMag);
                    row.Add("PrintPositionFrontLengthMag", spData.m_PrintPositionFrontLengthMag);
                    row.Add("PrintPositionBackWidthMag", spData.m_PrintPositionBackWidthMag);
                    row.Add("PrintPositionBackLengthMag", spData.m_PrintPositionBackLengthMag);
                }
                // Tray is the only request-side station value exposed. prioritySef, paperType
                // through paperGrain, notUseTray and paperUseDevice have no key, so they are lost
                // when rows are turned back into text.
                row.Add("Tray", spData.m_StkData.tray);
                row.Add("MediaTray", spData.m_StkData.stkTray);
                row.Add("MediaType", spData.m_StkData.stkType);
                row.Add("MediaName", spData.m_StkData.stkName);
                row.Add("MediaPaperSizeType", spData.m_StkData.stkPaperSizeType);
                // The text record has no field for stkPaperSizeName, so for every parsed record
                // this value is null.
                row.Add("MediaPaperSizeName", spData.m_StkData.stkPaperSizeName);
                row.Add("MediaPaperSizeWidth", spData.m_StkData.stkPaperSizeWidth);
                row.Add("MediaPaperSizeLength", spData.m_StkData.stkPaperSizeLength);
                // Stored as a decimal string, for example a color of 3 becomes "3". The same
                // applies to the other ToString keys below, and SetSpecialPagesProps reads each of
                // them back with Get<string> and int.Parse.
                row.Add("MediaPaperColor", spData.m_StkData.stkPaperColor.ToString());
                row.Add("MediaCustomPaperColor", spData.m_StkData.stkCustomPaperColor);
                row.Add("MediaPaperType", spData.m_StkData.stkPaperType.ToString());
                row.Add("MediaCustomPaperType", spData.m_StkData.stkCustomPaperType);
                row.Add("MediaCustomPaperNumber", spData.m_StkData.stkTypeCustomNumber);
                row.Add("MediaWeight", spData.m_StkData.stkWeight.ToString());
                row.Add("MediaWeightValue", spData.m_StkData.stkWeightValue);
                row.Add("MediaPreprinted", spData.m_StkData.stkPreprinted.ToString());
                row.Add("MediaDrilled", spData.m_StkData.stkDrilled.ToString());
                row.Add("MediaTabbed", spData.m_StkData.stkTabbed.ToString());
                row.Add("MediaCoatingMaterial", spData.m_StkData.stkCoatingType.ToString());
                row.Add("MediaSequence", spData.m_StkData.stkSheetNumOfOneSet);
                row.Add("MediaGlossFine", spData.m_StkData.stkGlossFine.ToString());
                row.Add("MediaGrain", spData.m_StkData.stkGrain.ToString());
                // stkFeedAssist and stkUseDevice are uint and are stored without conversion. They
                // stay 0 for lines that stop before the version-03 or version-05 field.
                row.Add("MediaFeedAssist", spData.m_StkData.stkFeedAssist);
                row.Add("MediaUseDevice", spData.m_StkData.stkUseDevice);
                
                pa.Add(row);
            }

            return pa;
        }

        /// <summary>
        /// SpPagesの文字列からData作成
        /// </summary>
        /// <param name="inLineStr">SpPagesの文字列</param>
        /// <returns>特殊紙情報</returns>
        private static List<XYZSpPagesApi.XYZSpecialPagesInfo_T> GetSpPages(string inLineStr)
        {
            // ファイルチェック
            List<string> stringList = new List<string>();
            // A null inLineStr throws here. Text that lacks the header leaves stringList empty, so
            // the result is an empty list rather than an error.
            if(inLineStr.Contains(XYZ_SPECIALPAGES_HEADER_STR))
            {
                // For example, "<header>\r\nInsertSheet,...\r\n" becomes "\r\nInsertSheet,...\r\n"
                // after the header is removed, and splitting gives "", the record and "". Only the
                // exact two-character sequence separates lines, so lines joined by a bare "\n"
                // stay in one piece.
                stringList = inLineStr.Replace(XYZ_SPECIALPAGES_HEADER_STR, string.Empty).Split(new string[] { "\r\n" }, StringSplitOptions.None).ToList();
            }
            List<XYZSpPagesApi.XYZSpecialPagesInfo_T> structureList = new List<XYZSpecialPagesInfo_T>();
            foreach(string s in stringList)
            {
                // Blank pieces come from the header's position, from the trailing CRLF, and from
                // the empty line SetSpPages writes for a struct of unknown type.
                if(!s.Equals(string.Empty))
                {
                    // A non-numeric field makes int.Parse throw FormatException, and a too-short
                    // line throws on the list index. Nothing here catches either, so one bad line
                    // ends the whole conversion.
                    XYZSpPagesApi.XYZSpecialPagesInfo_T convertedData = ConvertSpPagesStrToData(s);

                    // 不正データ以外
                    if(convertedData.m_SpecialPageType != XYZ_SPECIALPAGE_RET_ERR_INVALID_SP_FILE)
                    {
                        // Valid records keep their input order, and GetSpPagesProps emits rows in
                        // this order.
                        structureList.Add(convertedData);
                    }
                }
            }

            return structureList;
        }

        /// <summary>
        /// SpPagesFileの文字情報からインスタンス変数へ変換
        /// </summary>
        /// <param name="inLineStr">SpPagesの１行文字列</param>
        /// <returns>インスタンス変数</returns>
        private static XYZSpPagesApi.XYZSpecialPagesInfo_T ConvertSpPagesStrToData(string inLineStr)
        {
            // Parses one line. The tag is found with Contains, not by position, and "InsertSheet"
            // is tested first. Encoded fields hold only hex digits and '\0', so they cannot
            // produce either tag. Values are then taken by fixed position from a comma split in
            // which index 0 is the tag.
            List<string> strList = new List<string>();
            // Index in strList where station options begin. For an unrecognised line it stays 0
            // while strList stays empty, so the station parse sees zero values and returns a
            // default struct.
            Int32 startIndex = 0;
            XYZSpPagesApi.XYZSpecialPagesInfo_T convertedData = new XYZSpecialPagesInfo_T();

            // 排紙規則挿入紙
            if(inLineStr.Contains(XYZSPCIALPAGES_INSERTSHEET_STR))
            {
                // 共通処理
                convertedData.m_SpecialPageType = XYZ_SPECIALPAGE_TYPE_INSERTSHEET;
                // The split keeps empty pieces, so ",," gives an empty field, which int.Parse
                // rejects. A line of fewer than four pieces throws when index 3 is read.
                strList = inLineStr.Split(new string[] { "," }, StringSplitOptions.None).ToList();
                convertedData.m_InsertSheetPositionMode = int.Parse(strList[1]);
                convertedData.m_InsertPosition = int.Parse(strList[2]);
                convertedData.m_NumberOfSheet = int.Parse(strList[3]);

                // Station options start after the tag and three values. A record written by
                // ConvertSpecialPagesDataToStr has 4 + 38 = 42 pieces, so 38 values remain, which
                // passes the 34-value check and includes all four later-version fields.
                startIndex = XYZSPCIALPAGES_INSERTSHEET_VALNUM;
            }
            // 例外ページ
            else if(inLineStr.Contains(XYZSPCIALPAGES_EXCEPTIONPAGE_STR))
            {
                // 共通処理
                convertedData.m_SpecialPageType = XYZ_SPECIALPAGE_TYPE_EXCEPTIONPAGE;
                strList = inLineStr.Split(new string[] { "," }, StringSplitOptions.None).ToList();
                // The page range is the only encoded field in the prefix. For example,
                // "31\02d\033\0" decodes to "1-3".
                convertedData.m_PageRange = ConvertHexStrToStr(strList[1], SP_FILE_VERSION.Version06);
                convertedData.m_DuplexMode = int.Parse(strList[2]);
                convertedData.m_PrintPosition = int.Parse(strList[3]);
                convertedData.m_PrintPositionFrontWidth = int.Parse(strList[4]);
                convertedData.m_PrintPositionFrontLength = int.Parse(strList[5]);
                convertedData.m_PrintPositionFrontWidthMag = int.Parse(strList[6]);
                convertedData.m_PrintPositionFrontLengthMag = int.Parse(strList[7]);
                convertedData.m_PrintPositionBackWidth = int.Parse(strList[8]);
                convertedData.m_PrintPositionBackLength = int.Parse(strList[9]);
                convertedData.m_PrintPositionBackWidthMag = int.Parse(strList[10]);
                convertedData.m_PrintPositionBackLengthMag = int.Parse(strList[11]);
                convertedData.m_ColorMode = int.Parse(strList[12]);
                // Read last, at index 13, matching the order in which ConvertSpecialPagesDataToStr
                // writes it after ColorMode.
                convertedData.m_PageRangeMode = int.Parse(strList[13]);

                // 14 is the tag plus 13 values. A writer-produced exception record has 14 + 38 =
                // 52 pieces.
                startIndex = 14;
            }
            else
            {
                Logger.Error("convertSpPagesStrToData() SpPages.txt format error. inLineStr={0}", inLineStr);

                // The struct still goes through the station parse below. Because strList is empty,
                // that parse returns default values, and GetSpPages then drops the struct.
                convertedData.m_SpecialPageType = XYZ_SPECIALPAGE_RET_ERR_INVALID_SP_FILE;
            }

            // ステーションオプションのデマルチプレクス
            convertedData.m_StkData = ConvertStkStrValuesToData(strList, startIndex);

            return convertedData;
        }

        /// <summary>
        /// ステーションオプション情報をコンバート
        /// string　→　struct
        /// </summary>
        /// <param name="valueList">コンバート対象情報リスト（フルサイズのSpPages.txtの1行分の全数）</param>
        /// <param name="startIndex">valueListの読み込み開始位置。現在のバージョンでは排紙規則挿入紙用のメディア属性の開始位置に相当する</param>
        /// <returns>convertedData	変換された構造体</returns>
        private static XYZstkOption_T ConvertStkStrValuesToData(List<string> valueList, int startIndex, SP_FILE_VERSION inVersion = SP_FILE_VERSION.Version06)
        {
            // Reads station values at fixed offsets from startIndex. Fewer than 34 values from
            // there logs an error and returns the all-default struct without throwing. For
            // example, an InsertSheet line of 30 pieces leaves 30 - 4 = 26 values, which is too
            // few.
            XYZstkOption_T convertedData = new XYZstkOption_T();

            // 項目数のチェック
            if(((valueList.Count - startIndex) < XYZSPCIALPAGES_STKOPTION_VALNUM))
            {
                // The logged number is the full piece count, prefix included, not the number of
                // station values.
                Logger.Error("convertStkStrValuesToData() SpPages.txt format error. stkOpValNum={0}", valueList.Count);
                return convertedData;
            }

            // ver01
            //      ステーションオプション
            convertedData.tray = int.Parse(valueList[startIndex]);
            // The offsets 0 to 33 must stay in the same order as the appends in
            // ConvertStkOptionDataToStr; a field moved on one side only shifts every later value.
            convertedData.prioritySef = int.Parse(valueList[startIndex + 1]);
            convertedData.paperType = int.Parse(valueList[startIndex + 2]);
            convertedData.paperSizeType = int.Parse(valueList[startIndex + 3]);
            convertedData.paperWeight = int.Parse(valueList[startIndex + 4]);
            convertedData.paperWeightValue = int.Parse(valueList[startIndex + 5]);
            convertedData.paperColor = int.Parse(valueList[startIndex + 6]);
            convertedData.paperDrilled = int.Parse(valueList[startIndex + 7]);
            convertedData.paperPreprinted = int.Parse(valueList[startIndex + 8]);
            convertedData.paperTabbed = int.Parse(valueList[startIndex + 9]);
            convertedData.paperGlossFine = int.Parse(valueList[startIndex + 10]);
            convertedData.paperCoatingMaterial = int.Parse(valueList[startIndex + 11]);
            convertedData.paperSequence = int.Parse(valueList[startIndex + 12]);
            convertedData.paperGrain = int.Parse(valueList[startIndex + 13]);
            convertedData.stkType = int.Parse(valueList[startIndex + 14]);
            // stkName, stkCustomPaperColor and stkCustomPaperType are the three encoded station
            // fields, matching the three ConvertStrToHexStr calls on the writing side.
            convertedData.stkName = ConvertHexStrToStr(valueList[startIndex + 15], SP_FILE_VERSION.Version06);
            convertedData.stkTray = int.Parse(valueList[startIndex + 16]);
            convertedData.stkPaperSizeType = int.Parse(valueList[startIndex + 17]);
            convertedData.stkPaperSizeWidth = int.Parse(valueList[startIndex + 18]);
            convertedData.stkPaperSizeLength = int.Parse(valueList[startIndex + 19]);
            convertedData.stkPaperColor = int.Parse(valueList[startIndex + 20]);
            convertedData.stkCustomPaperColor = ConvertHexStrToStr(valueList[startIndex + 21], inVersion);
            convertedData.stkPaperType = int.Parse(valueList[startIndex + 22]);
            convertedData.stkCustomPaperType = ConvertHexStrToStr(valueList[startIndex + 23], inVersion);
            convertedData.stkTypeCustomNumber = int.Parse(valueList[startIndex + 24]);
            convertedData.stkSheetNumOfOneSet = int.Parse(valueList[startIndex + 25]);
            convertedData.stkDrilled = int.Parse(valueList[startIndex + 26]);
            convertedData.stkWeight = int.Parse(valueList[startIndex + 27]);
            convertedData.stkWeightValue = int.Parse(valueList[startIndex + 28]);
            convertedData.stkPreprinted = int.Parse(valueList[startIndex + 29]);
            convertedData.stkTabbed = int.Parse(valueList[startIndex + 30]);
            convertedData.stkCoatingType = int.Parse(valueList[startIndex + 31]);
            convertedData.stkGrain = int.Parse(valueList[startIndex + 32]);
            convertedData.stkGlossFine = int.Parse(valueList[startIndex + 33]);

            // ver02
            //      Vcatなどからの挿入紙追加処理のための新メンバ
            if(valueList.Count > (startIndex + XYZSPCIALPAGES_STKOPTION_VALNUM))
            {
                // Each later field is read only when its index exists, so a line with exactly 34
                // station values still parses and leaves these fields at 0. For example, with
                // startIndex 4 and 39 pieces, index 38 exists and notUseTray is read, but index 39
                // does not, so stkFeedAssist stays 0.
                convertedData.notUseTray = int.Parse(valueList[startIndex + 34]);
            }
            // ver03
            if(valueList.Count > (startIndex + (XYZSPCIALPAGES_STKOPTION_VALNUM + 1)))
            {
                // uint.Parse rejects text with a minus sign or a value too large, throwing instead
                // of returning.
                convertedData.stkFeedAssist = uint.Parse(valueList[startIndex + 35]);
            }
            // ver04
            if(valueList.Count > (startIndex + (XYZSPCIALPAGES_STKOPTION_VALNUM + 2)))
            {
                convertedData.paperUseDevice = int.Parse(valueList[startIndex + 36]);
            }
            // ver05
            if(valueList.Count > (startIndex + (XYZSPCIALPAGES_STKOPTION_VALNUM + 3)))
            {
                convertedData.stkUseDevice = uint.Parse(valueList[startIndex + 37]);
            }
            return convertedData;
        }
        #endregion

        #region SetSpecialPagesProps
        /// <summary>
        /// SetSpPages情報
        /// </summary>
        /// <param name="props"></param>
        public static string SetSpecialPagesProps(PropArray props)
        {
            // A null or empty input returns an empty string, not even the header. GetSpPages would
            // therefore parse that result into no rows.
            if(props == null || props.Length <= 0)
            {
                return string.Empty;
            }
            List<XYZSpPagesApi.XYZSpecialPagesInfo_T> pList = new List<XYZSpecialPagesInfo_T>();
            // Every key is optional, and a missing key leaves the default. Keys read with
            // Get<string> and int.Parse must hold decimal strings, as GetSpPagesProps stores them,
            // and the others must hold int or uint.
            foreach(PropDict row in props.item)
            {
                XYZSpPagesApi.XYZSpecialPagesInfo_T info = new XYZSpecialPagesInfo_T();
                XYZstkOption_T stkData = new XYZstkOption_T();
                // A row without MediaName, MediaCustomPaperColor or MediaCustomPaperType leaves
                // that string null, and ConvertStrToHexStr then throws when writing. The same
                // holds for PageRange on an exception page.
                if(row.Contains("MediaName"))
                {
                    stkData.stkName = row.Get<string>("MediaName");
                }
                if(row.Contains("MediaPaperSizeName"))
                {
                    stkData.stkPaperSizeName = row.Get<string>("MediaPaperSizeName");
                }
                if(row.Contains("MediaPaperColor"))
                {
                    stkData.stkPaperColor = int.Parse(row.Get<string>("MediaPaperColor"));
                }
                if(row.Contains("MediaCustomPaperColor"))
                {
                    stkData.stkCustomPaperColor = row.Get<string>("MediaCustomPaperColor");
                }
                if(row.Contains("MediaPaperType"))
                {
                    stkData.stkPaperType = int.Parse(row.Get<string>("MediaPaperType"));
                }
                if(row.Contains("MediaCustomPaperType"))
                {
                    stkData.stkCustomPaperType = row.Get<string>("MediaCustomPaperType");
                }
                if(row.Contains("MediaWeight"))
                {
                    stkData.stkWeight = int.Parse(row.Get<string>("MediaWeight"));
                }
                if(row.Contains("MediaPreprinted"))
                {
                    stkData.stkPreprinted = int.Parse(row.Get<string>("MediaPreprinted"));
                }
                if(row.Contains("MediaDrilled"))
                {
                    stkData.stkDrilled = int.Parse(row.Get<string>("MediaDrilled"));
                }
                if(row.Contains("MediaTabbed"))
                {
                    stkData.stkTabbed = int.Parse(row.Get<string>("MediaTabbed"));
                }
                if(row.Contains("MediaCoatingMaterial"))
                {
                    stkData.stkCoatingType = int.Parse(row.Get<string>("MediaCoatingMaterial"));
                }
                if(row.Contains("MediaGlossFine"))
                {
                    stkData.stkGlossFine = int.Parse(row.Get<string>("MediaGlossFine"));
                }
                if(row.Contains("MediaGrain"))
                {
                    stkData.stkGrain = int.Parse(row.Get<string>("MediaGrain"));
                }
                // Read as a string and parsed, mirroring how GetSpPagesProps stores it.
                if(row.Contains("PageRangeMode"))
                {
                    info.m_PageRangeMode = int.Parse(row.Get<string>("PageRangeMode"));
                }
                if(row.Contains("PageRange"))
                {
                    info.m_PageRange = row.Get<string>("PageRange");
                }
                // Without this key the type stays 0, so the row is written as an insert sheet.
                if(row.Contains("SpecialPageType"))
                {
                    info.m_SpecialPageType = row.Get<int>("SpecialPageType");
                }
                if(row.Contains("Tray"))
                {
                    stkData.tray = row.Get<int>("Tray");
                }
                if(row.Contains("MediaType"))
                {
                    stkData.stkType = row.Get<int>("MediaType");
                }
                if(row.Contains("MediaTray"))
                {
                    stkData.stkTray = row.Get<int>("MediaTray");
                }
                if(row.Contains("MediaPaperSizeType"))
                {
                    stkData.stkPaperSizeType = row.Get<int>("MediaPaperSizeType");
                }
                if(row.Contains("MediaPaperSizeWidth"))
                {
                    stkData.stkPaperSizeWidth = row.Get<int>("MediaPaperSizeWidth");
                }
                if(row.Contains("MediaPaperSizeLength"))
                {
                    stkData.stkPaperSizeLength = row.Get<int>("MediaPaperSizeLength");
                }
                if(row.Contains("MediaCustomPaperNumber"))
                {
                    stkData.stkTypeCustomNumber = row.Get<int>("MediaCustomPaperNumber");
                }
                if(row.Contains("MediaWeightValue"))
                {
                    stkData.stkWeightValue = row.Get<int>("MediaWeightValue");
                }
                if(row.Contains("MediaSequence"))
                {
                    stkData.stkSheetNumOfOneSet = row.Get<int>("MediaSequence");
                }
                if(row.Contains("InsertSheetPositionMode"))
                {
                    info.m_InsertSheetPositionMode = row.Get<int>("InsertSheetPositionMode");
                }
                if(row.Contains("InsertPosition"))
                {
                    info.m_InsertPosition = row.Get<int>("InsertPosition");
                }
                if(row.Contains("NumberOfSheet"))
                {
                    info.m_NumberOfSheet = row.Get<int>("NumberOfSheet");
                }
                if(row.Contains("DuplexMode"))
                {
                    info.m_DuplexMode = row.Get<int>("DuplexMode");
                }
                if(row.Contains("ColorMode"))
                {
                    info.m_ColorMode = row.Get<int>("ColorMode");
                }
                if(row.Contains("PrintPosition"))
                {
                    info.m_PrintPosition = row.Get<int>("PrintPosition");
                }
                if(row.Contains("PrintPositionFrontWidth"))
                {
                    info.m_PrintPositionFrontWidth = row.Get<int>("PrintPositionFrontWidth");
                }
                if(row.Contains("PrintPositionFrontLength"))
                {
                    info.m_PrintPositionFrontLength = row.Get<int>("PrintPositionFrontLength");
                }
                if(row.Contains("PrintPositionBackWidth"))
                {
                    info.m_PrintPositionBackWidth = row.Get<int>("PrintPositionBackWidth");
                }
                if(row.Contains("PrintPositionBackLength"))
                {
                    info.m_PrintPositionBackLength = row.Get<int>("PrintPositionBackLength");
                }
                if(row.Contains("PrintPositionFrontWidthMag"))
                {
                    info.m_PrintPositionFrontWidthMag = row.Get<int>("PrintPositionFrontWidthMag");
                }
                if(row.Contains("PrintPositionFrontLengthMag"))
                {
                    info.m_PrintPositionFrontLengthMag = row.Get<int>("PrintPositionFrontLengthMag");
                }
                if(row.Contains("PrintPositionBackWidthMag"))
                {
                    info.m_PrintPositionBackWidthMag = row.Get<int>("PrintPositionBackWidthMag");
                }
                if(row.Contains("PrintPositionBackLengthMag"))
                {
                    info.m_PrintPositionBackLengthMag = row.Get<int>("PrintPositionBackLengthMag");
                }
                if(row.Contains("MediaFeedAssist"))
                {
                    stkData.stkFeedAssist = row.Get<uint>("MediaFeedAssist");
                }
                if(row.Contains("MediaUseDevice"))
                {
                    stkData.stkUseDevice = row.Get<uint>("MediaUseDevice");
                }
                // stkData is complete at this point. Assigning a struct copies it, so later
                // changes to stkData would not reach info.
                info.m_StkData = stkData;
                pList.Add(info);
            }
            // pList has one struct per row, in row order, and the output has one record line per
            // struct.
            return SetSpPages(pList);
        }


        /// <summary>
        /// SetSpecialPages情報の変換
        /// </summary>
        /// <param name="cList">SPページ</param>
        /// <returns></returns>
        private static string SetSpPages(List<XYZSpPagesApi.XYZSpecialPagesInfo_T> cList)
        {
            // The output always starts with the header line, followed by one line per struct.
            StringBuilder sb = new StringBuilder();
            // Each line ends in CRLF, on every platform; GetSpPages splits on exactly that
            // sequence.
            sb.Append(XYZ_SPECIALPAGES_HEADER_STR).Append("\r\n");
            
            // A struct of unknown type yields an empty record, so its line is a bare CRLF, which
            // GetSpPages skips when reading.
            foreach(XYZSpPagesApi.XYZSpecialPagesInfo_T item in cList)
            {
                // [VER_01]データの追記
                sb.Append(ConvertSpecialPagesDataToStr(item)).Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// xyzSpecialPagesInfoT 構造体 → SpecialPgaes.txt
        /// </summary>
        /// <param name="inInfo"></param>
        /// <returns></returns>
        private static string ConvertSpecialPagesDataToStr(XYZSpecialPagesInfo_T inInfo)
        {
            // Writes the tag, then the type-specific values in the order ConvertSpPagesStrToData
            // reads them, then a comma and the station options. For example, an insert sheet with
            // mode 1, position 5 and 2 sheets starts "InsertSheet,1,5,2," followed by the 38
            // station values.
            StringBuilder convertedStr = new StringBuilder();

            // 排紙規則用挿入紙
            if(inInfo.m_SpecialPageType == XYZ_SPECIALPAGE_TYPE_INSERTSHEET)
            {
                convertedStr.Append(XYZSPCIALPAGES_INSERTSHEET_STR);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_InsertSheetPositionMode);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_InsertPosition);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_NumberOfSheet);
            }
            // 例外ページ
            else if(inInfo.m_SpecialPageType == XYZ_SPECIALPAGE_TYPE_EXCEPTIONPAGE)
            {
                convertedStr.Append(XYZSPCIALPAGES_EXCEPTIONPAGE_STR);
                convertedStr.Append(",");
                // The page range is encoded, so any commas in it cannot split the record. A null
                // range throws inside ConvertStrToHexStr.
                convertedStr.Append(ConvertStrToHexStr(inInfo.m_PageRange));
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_DuplexMode);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_PrintPosition);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_PrintPositionFrontWidth);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_PrintPositionFrontLength);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_PrintPositionFrontWidthMag);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_PrintPositionFrontLengthMag);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_PrintPositionBackWidth);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_PrintPositionBackLength);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_PrintPositionBackWidthMag);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_PrintPositionBackLengthMag);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_ColorMode);
                convertedStr.Append(",");
                convertedStr.Append(inInfo.m_PageRangeMode);
            }
            else
            {
                // Unlike the two known types, this returns nothing at all, with no station
                // options.
                return string.Empty;
            }
            // ステーションオプション生成
            convertedStr.Append(",");
            // This comma joins the prefix to the options, so station values start at index 4 or 14
            // when read back.
            convertedStr.Append(ConvertStkOptionDataToStr(inInfo.m_StkData));
            return convertedStr.ToString();
        }

        /// <summary>
        /// ステーションオプション情報をコンバート
        /// struct　→　string
        /// </summary>
        /// <param name="inInfo">	コンバート対象構造体</param>
        /// <returns>convertedStr  变换后的string</returns>
        private static string ConvertStkOptionDataToStr(XYZstkOption_T inInfo)
        {
            // Writes 38 values with no trailing comma: the 34 base fields at the offsets
            // ConvertStkStrValuesToData reads, then the four later-version fields. Because all
            // four are always written, text produced here is read back through every optional
            // branch. A new field has to be appended at the same offset on both sides.
            StringBuilder convertedStr = new StringBuilder();

            //
            // ステーションオプション
            //
            convertedStr.Append(inInfo.tray);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.prioritySef);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperType);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperSizeType);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperWeight);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperWeightValue);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperColor);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperDrilled);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperPreprinted);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperTabbed);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperGlossFine);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperCoatingMaterial);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperSequence);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.paperGrain);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkType);
            convertedStr.Append(",");
            // A null stkName throws inside ConvertStrToHexStr, and so do the two custom name
            // strings below.
            convertedStr.Append(ConvertStrToHexStr(inInfo.stkName));
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkTray);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkPaperSizeType);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkPaperSizeWidth);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkPaperSizeLength);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkPaperColor);
            convertedStr.Append(",");
            convertedStr.Append(ConvertStrToHexStr(inInfo.stkCustomPaperColor));
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkPaperType);
            convertedStr.Append(",");
            convertedStr.Append(ConvertStrToHexStr(inInfo.stkCustomPaperType));
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkTypeCustomNumber);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkSheetNumOfOneSet);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkDrilled);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkWeight);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkWeightValue);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkPreprinted);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkTabbed);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkCoatingType);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkGrain);
            convertedStr.Append(",");
            convertedStr.Append(inInfo.stkGlossFine);
            convertedStr.Append(",");
            // Ver02追加
            // StkOption_T.notUseTray
            convertedStr.Append(inInfo.notUseTray);
            convertedStr.Append(",");

            // Ver03追加
            // StkOption_T.stkFeedAssist
            convertedStr.Append(inInfo.stkFeedAssist);
            convertedStr.Append(",");
            // Ver04追加
            // StkOption_T.paperUseDevice
            convertedStr.Append(inInfo.paperUseDevice);
            convertedStr.Append(",");
            // Ver05追加
            // StkOption_T.stkUseDevice
            convertedStr.Append(inInfo.stkUseDevice);
            return convertedStr.ToString();
        }
        #endregion

        #region 基礎処理　共通
        /// <summary>
        /// string→Hex（排紙規則で選択した紙のサイズなどをspPages.txtに繰り返し設定する場合に必要）
        /// </summary>
        /// <param name="inStr"></param>
        /// <returns></returns>
        private static string ConvertStrToHexStr(string inStr)
        {
            // Each character produces two hex digits, or four for codes above 0xFF, followed by a
            // '\0' separator. For example, "AB" becomes "41\042\0". An empty string produces an
            // empty result, and a null input throws on Length.
            StringBuilder sb = new StringBuilder();
            UInt32 n1, n2;
            Int32 loopMax = inStr.Length;
            // Append(char[]) appends all three elements, so the '\0' goes into the output as a
            // real character and gives ConvertHexStrToStr its separators.
            char[] tempStr = new char[3];
            for(int i = 0; i < loopMax; i++)
            {
                char c = inStr[i];

                // Each character is split into two nibbles and written as two lowercase hex
                // digits. For example 'A' (65) gives 65 / 16 = 4 and 65 % 16 = 1, written as "41".
                // A code of 256 or above is written as four digits, its high byte first.
                if(c > 0xFF)
                {
                    // For example, U+3042 is 12354: 12354 / 4096 = 3 and 12354 / 256 % 16 = 0,
                    // then the low byte 0x42 below gives 4 and 2, so the digits are "3042".
                    sb.Append(NumToHex((UInt32)c / 4096)).Append(NumToHex((UInt32)c / 256 % 16));
                }
                // % 256 keeps only the low byte, because any high byte was already written above.
                n1 = (UInt32)c % 256 / 16;
                n2 = (UInt32)c % 16;

                tempStr[0] = NumToHex(n1);
                tempStr[1] = NumToHex(n2);
                tempStr[2] = '\0';

                sb.Append(tempStr);
            }

            return sb.ToString();
        }

        /// <summary>
        /// HexStr→　string
        /// </summary>
        /// <param name="inHexStr"></param>
        /// <returns></returns>
        private static string ConvertHexStrToStr(string inHexStr, SP_FILE_VERSION inVersion = SP_FILE_VERSION.Version06)
        {
            // Reverses ConvertStrToHexStr. For example, "41\042\0" splits into "41", "42" and ""
            // and yields "AB". An empty input yields an empty string.
            string convertedStr = string.Empty;
            List<string> tempHexStrList = new List<string>();
            // 端末文字が含まれている場合
            if(inHexStr.Contains('\0'))
            {
                // Splitting on '\0' leaves one character per piece, two hex digits or four for a
                // code of 256 or above, plus an empty piece after the final terminator, which is
                // skipped below. Input without '\0' is decoded as one continuous run of pairs
                // instead.
                tempHexStrList = inHexStr.Split(new string[] { "\0" }, StringSplitOptions.None).ToList();
                foreach(string hexStr in tempHexStrList)
                {
                    if(!hexStr.Equals(string.Empty))
                    {
                        // パースして文字列に追加
                        convertedStr += (hexStr.Length == 4) ? ((char)Convert.ToUInt16(hexStr, 16)).ToString() : ConvertHexToNum(hexStr);
                    }
                }
                // 端末文字が含まれていない場合
            }
            else
            {
                // パースして返す
                convertedStr = ConvertHexToNum(inHexStr);
            }

            return convertedStr;
        }

        /// <summary>
        /// HexStr→string（変換規則の繰り返しのように記載してある場合）
        /// </summary>
        /// <param name="inHexStr"></param>
        /// <returns></returns>
        private static string ConvertHexToNum(string inHexStr)
        {
            // Decodes consecutive digit pairs. An odd final digit is dropped, so "414" gives "A",
            // and input of zero or one character gives an empty string.
            char tempHighHex;
            char tempHex;
            Int32 tempNum = 0;
            string tempStr = string.Empty;
            Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
            Int32 strLength = inHexStr.Length;

            // 2文字ずつパースし数値→文字と変換する
            for(int i = 0; i < strLength - 1; i++)
            {
                // The i++ here plus the loop's own increment move two positions per pass. The loop
                // bound strLength - 1 guarantees that the second digit exists.
                tempHighHex = inHexStr[i++];
                tempHex = inHexStr[i];
                // For example, '4' and '1' give 4 * 16 + 1 = 65, the code of 'A'. The result never
                // exceeds 255.
                tempNum = ((HexToNum(tempHighHex)) * 16) + (HexToNum(tempHex));
                // Only the low eight bits reach the decoder, so each hex pair yields exactly one
                // character, the one of that code (ISO-8859-1), as ConvertStrToHexStr wrote it.
                byte[] tmpNumarray = new byte[1] { (byte)tempNum };
                tempStr += latin1.GetString(tmpNumarray);
            }
            return tempStr;
        }

        /// <summary>
        /// 数値→hex
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        static private char NumToHex(uint n)
        {
            // Returns a lowercase digit: 0 to 9 give '0' to '9' and 10 to 15 give 'a' to 'f'. Any
            // value of 16 or more falls through to '0'. The callers pass only 0 to 15, since a
            // char divided by 4096 is at most 15.
            char tempC = '0';

            // 0～9の場合
            if((n <= 9))
            {
                tempC = (char)('0' + n);
                // A～Fの場合
            }
            else if((n - 10) < 6)
            {
                tempC = (char)('a' + (n - 10));
            }
            return tempC;
        }

        /// <summary>
        /// Accepts upper-case and lower-case digits. Any other character counts as 0 without an
        /// error, so "g1" decodes as 0 * 16 + 1 = 1. Corrupt digits therefore yield wrong
        /// characters rather than exceptions.
        /// </summary>
        static private Int32 HexToNum(char c)
        {
            // 0～9の場合
            Int32 tempInt = c - '0';
            // Characters below '0' give a negative difference, which the lower bound rejects
            // before the letter ranges are tried.
            if((0 <= tempInt) && (tempInt < 10))
            {
                return tempInt;
            }
            // a～fの場合
            tempInt = c - 'a';
            if((0 <= tempInt) && (tempInt < 6))
            {
                return (tempInt + 10);
            }
            // A～Fの場合
            tempInt = c - 'A';
            if((0 <= tempInt) && (tempInt < 6))
            {
                return (tempInt + 10);
            }
            return 0;
        }
        #endregion
    }
}
