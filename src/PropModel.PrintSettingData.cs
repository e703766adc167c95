/*
 * Copies the current print-setting values held by DataManager into the caller's PropDict, one key
 * at a time, as part of PropModel. The single method reads each setting in one of two ways:
 * through GetCurrent with a numeric keyword, or through a dedicated getter. Each result goes into
 * a shared object variable, is logged, is converted to the type that key expects, and is passed to
 * Set. The sequence is flat except for two branches: one on the application's engine type and one
 * on the base layout file name. Any exception ends the run at the setting that failed. Keys set
 * before that point stay in the dictionary, later keys are never written, and the error appears
 * only in the log.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using CALTAVIA.ClientTool.Common;
using CALTAVIA.PPSP.Framework;
using CALTAVIA.PPSP.JobProperty.Models;
using CALTAVIA.PPSP.PrintService;
using CALTAVIA.PPSP.Services;
using CommonInfoEnum = CALTAVIA.PPSP.Services.CommonInfoEnum;

namespace CALTAVIA.ClientTool
{
    public partial class PropModel : JobPropsBaseModel
    {
        /// <summary>
        /// 印刷設定情報の変更処理
        /// </summary>
        /// <param name="modifiedDict">印刷設定情報</param>
        private void SetPrintSettingData(PropDict modifiedDict) {
            // If the current application is not this App, an InvalidCastException is thrown here,
            // before the try block, and reaches the caller.
            App app = (App)CALTAVIA.PPSP.Portability.Application.Current;
            // Entry marker. The method name comes from reflection on the running method, so every
            // log line here starts with the same name without a hard-coded string. The same
            // reflection call is repeated in each log line below.
            m_Logger.LogWrite(MethodBase.GetCurrentMethod().Name);

            // A single boxed holder is reused for every read, and its initial 0 is overwritten by
            // the first getter before anything uses it. Because the holder is typed object, each
            // step must convert it explicitly, and the conversion chosen for a key decides which
            // readings that key tolerates and which ones abort the copy.
            object value = 0;
            // Everything from here to the last Set runs under one handler. The first read or
            // conversion that throws stops the whole copy: keys already set remain in modifiedDict
            // and the keys after it are never written during this call.
            try
            {
                //フォルダ名
                value = DataManager.GetFolderName();
                // The KW number in the log is a literal in the format arguments, not something
                // returned by the getter. For dedicated getters like GetFolderName it is the only
                // number that ties the log line to a setting.
                m_Logger.LogWrite("{0} KW={1} フォルダ名={2}", MethodBase.GetCurrentMethod().Name, 624, value);
                // value.ToString() throws NullReferenceException if the getter returned null. That
                // exception is caught below, and every later key in the method is then left unset.
                // Steps that use Convert.ToString(value) instead turn null into an empty string
                // and carry on.
                modifiedDict.Set("Folder", value.ToString());

                //Ripの種類
                value = DataManager.GetCurrent(136);
                // For GetCurrent reads, the log repeats the same literal that is passed to the
                // getter on the line above, so searching the log for that number finds the step.
                m_Logger.LogWrite("{0} KW={1} Ripの種類={2}", MethodBase.GetCurrentMethod().Name, 136, value);
                // RipMode gets the text form of whatever keyword 136 yields. A boxed int 2 becomes
                // "2" and a boxed enum becomes its member name, so the dictionary always receives
                // a string here.
                modifiedDict.Set("RipMode", value.ToString());

                //CPSIバージョン
                value = DataManager.GetCpsiVersion();
                m_Logger.LogWrite("{0} KW={1} CPSIバージョン={2}", MethodBase.GetCurrentMethod().Name, 545, value);
                // Convert.ToUInt32 accepts numeric types and numeric strings. A negative reading,
                // one above uint.MaxValue, or non-numeric text throws and ends the copy at this
                // key.
                modifiedDict.Set("CpsiVersion", Convert.ToUInt32(value));

                //APPEバージョン
                value = DataManager.GetAppeVersion();
                m_Logger.LogWrite("{0} KW={1} APPEバージョン={2}", MethodBase.GetCurrentMethod().Name, 546, value);
                // Same unsigned conversion as the version above. A fractional reading is rounded
                // to the nearest whole number, with ties to even, so 2.5 would be stored as 2 and
                // 3.5 as 4.
                modifiedDict.Set("AppeVersion", Convert.ToUInt32(value));

                //出力先の設定
                value = DataManager.GetCurrent(53);
                m_Logger.LogWrite("{0} KW={1} 出力先の設定={2}", MethodBase.GetCurrentMethod().Name, 53, value);
                // DestinationType keeps the text form of keyword 53 rather than a number, so later
                // code that reads this key receives a string even if the getter returned an
                // integer.
                modifiedDict.Set("DestinationType", value.ToString());

                //リソース登録種類
                value = DataManager.GetCurrent(55);
                m_Logger.LogWrite("{0} KW={1} リソース登録種類={2}", MethodBase.GetCurrentMethod().Name, 55, value);
                // Like the destination type, the resource registration type is stored as text, and
                // a null reading aborts the copy here rather than storing an empty value.
                modifiedDict.Set("RscRegistType", value.ToString());

                //リソース登録名
                value = DataManager.GetRscRegistName();
                m_Logger.LogWrite("{0} KW={1} リソース登録名={2}", MethodBase.GetCurrentMethod().Name, 355, value);
                // First of two Set calls for RscRegistName in this method. The media section
                // further down calls the same getter again and passes its result to Set under the
                // same key.
                modifiedDict.Set("RscRegistName", value.ToString());

                //リソース強制上書き
                value = DataManager.GetCurrent(56);
                m_Logger.LogWrite("{0} KW={1} リソース強制上書き={2}", MethodBase.GetCurrentMethod().Name, 56, value);
                // Convert.ToBoolean treats any nonzero number as true and zero as false. For
                // strings it parses only "True" and "False", case-insensitive and with surrounding
                // blanks allowed, so the text "0" or "1" throws FormatException. A null reading
                // gives false.
                modifiedDict.Set("ForceOverwriteRsc", Convert.ToBoolean(value));

                //プリント完了後にジョブを保持する
                value = DataManager.GetCurrent(57);
                m_Logger.LogWrite("{0} KW={1} プリント完了後にジョブを保持する={2}", MethodBase.GetCurrentMethod().Name, 57, value);
                // SpoolOption is stored as a flag, so only zero versus nonzero survives. A
                // three-state reading such as 2 collapses to true, the same as 1.
                modifiedDict.Set("SpoolOption", Convert.ToBoolean(value));

                //Rasterの種類
                value = DataManager.GetCurrent(54);
                m_Logger.LogWrite("{0} KW={1} Rasterの種類={2}", MethodBase.GetCurrentMethod().Name, 54, value);
                // RasterType also goes through the boolean rule, so any numeric reading other than
                // 0 becomes true and the original number is not kept in the dictionary.
                modifiedDict.Set("RasterType", Convert.ToBoolean(value));

                //受信終了後にRIP処理を開始する
                value = DataManager.GetCurrent(51);
                m_Logger.LogWrite("{0} KW={1} 受信終了後にRIP処理を開始する={2}", MethodBase.GetCurrentMethod().Name, 51, value);
                // Stored as a flag by the same rule as the spool option. The log line above still
                // shows the raw reading, so the log can show a value such as 2 while the
                // dictionary holds true.
                modifiedDict.Set("ReceiveConscious", Convert.ToBoolean(value));

                //RIP完了後、印刷を開始する
                value = DataManager.GetCurrent(100);
                m_Logger.LogWrite("{0} KW={1} RIP完了後、印刷を開始する={2}", MethodBase.GetCurrentMethod().Name, 100, value);
                // PrintAfterRip is read and stored independently of the RIP-on-receive flag just
                // before it. No step here checks that the two are consistent with each other.
                modifiedDict.Set("PrintAfterRip", Convert.ToBoolean(value));

                //RIP済みデータの保存
                value = DataManager.GetCurrent(52);
                m_Logger.LogWrite("{0} KW={1} RIP済みデータの保存={2}", MethodBase.GetCurrentMethod().Name, 52, value);
                // Same boolean conversion. A reading that is already a boxed bool passes through
                // unchanged.
                modifiedDict.Set("SaveRipData", Convert.ToBoolean(value));

                //ジョブ削除を許可する
                value = DataManager.GetCurrent(99);
                m_Logger.LogWrite("{0} KW={1} ジョブ削除を許可する={2}", MethodBase.GetCurrentMethod().Name, 99, value);
                // AllowDeleteJob is a plain flag. Like every Convert.ToBoolean step, a text
                // reading other than True or False ends the copy here.
                modifiedDict.Set("AllowDeleteJob", Convert.ToBoolean(value));

                //メール情報をプリントする（E-mailプリントのみ）
                value = DataManager.GetCurrent(102);
                m_Logger.LogWrite("{0} KW={1} メール情報をプリントする（E-mailプリントのみ）={2}", MethodBase.GetCurrentMethod().Name, 102, value);
                // Stored as a flag by the same rule. The log label carries the e-mail-only
                // qualifier, but nothing in this method checks how the job arrived before copying
                // the value.
                modifiedDict.Set("PrintMailInfo", Convert.ToBoolean(value));

                //ファイル内の指定を優先する
                value = DataManager.GetCurrent(7);
                m_Logger.LogWrite("{0} KW={1} ファイル内の指定を優先する={2}", MethodBase.GetCurrentMethod().Name, 7, value);
                // UsePdlValue follows the same boolean rule. Whatever it is set to, this method
                // copies every later setting anyway: nothing below is skipped because of this
                // flag.
                modifiedDict.Set("UsePdlValue", Convert.ToBoolean(value));

                //ジョブ自動開始
                value = DataManager.GetCurrent(321);
                m_Logger.LogWrite("{0} KW={1}  ジョブ自動開始={2}", MethodBase.GetCurrentMethod().Name, 321, value);
                // AutoJobStart is read before its detail settings below, but nothing here checks
                // it. The start method, time, weekdays and elapsed period are all copied whether
                // the flag is on or off.
                modifiedDict.Set("AutoJobStart", Convert.ToBoolean(value));

                //ジョブ自動開始-指定方法
                value = DataManager.GetCurrent(58);
                m_Logger.LogWrite("{0} KW={1}  ジョブ自動開始-指定方法={2}", MethodBase.GetCurrentMethod().Name, 58, value);
                // Convert.ToString returns an empty string for null instead of throwing, so this
                // key survives a null reading where value.ToString() would abort the copy.
                modifiedDict.Set("AutoJobStartType", Convert.ToString(value));

                //ジョブ自動開始-指定日時
                value = DataManager.GetAutoJobStartSpecifiedDayAndTimeForPrintOption();
                // The log shows the raw second count from the getter, not the DateTime built from
                // it on the next lines.
                m_Logger.LogWrite("{0} KW={1} ジョブ自動開始-指定日時={2}", MethodBase.GetCurrentMethod().Name, 513, value);
                // The getter's result is read as a count of seconds. Convert.ToUInt64 throws for a
                // negative number, so a time before the base below cannot be expressed and would
                // end the copy.
                UInt64 tmpLong = Convert.ToUInt64(value);
                // Base of the second count. It is marked UTC, so the resulting DateTime keeps Kind
                // Utc instead of being treated as local time.
                DateTime updateBaseDatetime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // AddSeconds takes a double, so the UInt64 is widened. A count of 0 yields the
                // base itself, 3600 yields one hour after it, and 86400 yields one day after it. A
                // count large enough to pass DateTime.MaxValue throws ArgumentOutOfRangeException,
                // which is caught below.
                DateTime updateDatetime = updateBaseDatetime.AddSeconds(tmpLong);
                // Unlike the neighbouring keys, this one stores a DateTime rather than the raw
                // number, so code that reads it gets the converted time.
                modifiedDict.Set("AutoJobStartSpecifiedDayAndTime", updateDatetime);

                //ジョブ自動開始-日曜
                value = DataManager.GetCurrent(59);
                m_Logger.LogWrite("{0} KW={1}/  ジョブ自動開始-日曜={2}", MethodBase.GetCurrentMethod().Name, 59, value);
                // Each of the seven weekday flags is its own key, read from its own keyword: 59
                // for Sunday up to 65 for Saturday. All seven go through the same boolean
                // conversion, and any combination, including all false, is copied as read.
                modifiedDict.Set("AutoJobStartSunday", Convert.ToBoolean(value));

                //ジョブ自動開始-月曜
                value = DataManager.GetCurrent(60);
                m_Logger.LogWrite("{0} KW={1}  ジョブ自動開始-月曜={2}", MethodBase.GetCurrentMethod().Name, 60, value);
                // Monday's flag is independent of the others. Nothing here requires at least one
                // day to be set before the hour and minute are copied.
                modifiedDict.Set("AutoJobStartMonday", Convert.ToBoolean(value));

                //ジョブ自動開始-火曜
                value = DataManager.GetCurrent(61);
                m_Logger.LogWrite("{0} KW={1}  ジョブ自動開始-火曜={2}", MethodBase.GetCurrentMethod().Name, 61, value);
                // Same per-day conversion. A reading of 2 becomes true just as 1 does.
                modifiedDict.Set("AutoJobStartTuesday", Convert.ToBoolean(value));

                //ジョブ自動開始-水曜
                value = DataManager.GetCurrent(62);
                m_Logger.LogWrite("{0} KW={1}  ジョブ自動開始-水曜={2}", MethodBase.GetCurrentMethod().Name, 62, value);
                // Same per-day boolean conversion, from keyword 62.
                modifiedDict.Set("AutoJobStartWednesday", Convert.ToBoolean(value));

                //ジョブ自動開始-木曜
                value = DataManager.GetCurrent(63);
                m_Logger.LogWrite("{0} KW={1}  ジョブ自動開始-木曜={2}", MethodBase.GetCurrentMethod().Name, 63, value);
                // Thursday's flag, from keyword 63, uses the same conversion as the other days.
                modifiedDict.Set("AutoJobStartThursday", Convert.ToBoolean(value));

                //ジョブ自動開始-金曜
                value = DataManager.GetCurrent(64);
                m_Logger.LogWrite("{0} KW={1}  ジョブ自動開始-木曜={2}", MethodBase.GetCurrentMethod().Name, 64, value);
                // Friday's flag comes from keyword 64 and is stored under AutoJobStartFriday,
                // which is the key other code reads.
                modifiedDict.Set("AutoJobStartFriday", Convert.ToBoolean(value));

                //ジョブ自動開始-土曜
                value = DataManager.GetCurrent(65);
                m_Logger.LogWrite("{0} KW={1}  ジョブ自動開始-木曜={2}", MethodBase.GetCurrentMethod().Name, 65, value);
                // Saturday's flag comes from keyword 65 and is stored under AutoJobStartSaturday.
                // This is the last of the seven weekday keys.
                modifiedDict.Set("AutoJobStartSaturday", Convert.ToBoolean(value));

                //ジョブ自動開始-指定時刻（時）
                value = DataManager.GetAutoJobStartSpecifiedHour();
                m_Logger.LogWrite("{0} KW={1} ジョブ自動開始-指定時刻（時）={2}", MethodBase.GetCurrentMethod().Name, 356, value);
                // Convert.ToInt32 rounds a floating reading to the nearest integer with ties to
                // even, so 2.5 becomes 2 and 3.5 becomes 4. For text it parses using the current
                // culture and throws on anything that is not an Int32.
                modifiedDict.Set("AutoJobStartSpecifiedHour", Convert.ToInt32(value));

                //ジョブ自動開始-指定時刻（分）
                value = DataManager.GetAutoJobStartSpecifiedMinute();
                m_Logger.LogWrite("{0} KW={1} ジョブ自動開始-指定時刻（分）={2}", MethodBase.GetCurrentMethod().Name, 357, value);
                // Hour and minute are separate Int32 keys, and no range check is made. A reading
                // of 25 or 61 is copied as is.
                modifiedDict.Set("AutoJobStartSpecifiedMinute", Convert.ToInt32(value));

                //ジョブ自動開始-指定経過期間（日）
                value = DataManager.GetAutoJobStartElapsedDays();
                m_Logger.LogWrite("{0} KW={1} ジョブ自動開始-指定経過期間（日）={2}", MethodBase.GetCurrentMethod().Name, 510, value);
                // The elapsed period is split into days, hours and minutes, each its own Int32
                // key. Nothing checks the combined total, and nothing checks it against the start
                // method copied above.
                modifiedDict.Set("AutoJobStartElapsedDays", Convert.ToInt32(value));

                //ジョブ自動開始-指定経過期間（時間）
                value = DataManager.GetAutoJobStartElapsedHours();
                m_Logger.LogWrite("{0} KW={1} ジョブ自動開始-指定経過期間（時間）={2}", MethodBase.GetCurrentMethod().Name, 511, value);
                // Hours of the elapsed period, copied as Int32. Negative values pass the
                // conversion unchanged.
                modifiedDict.Set("AutoJobStartElapsedHours", Convert.ToInt32(value));

                //ジョブ自動開始-指定経過期間（分）
                value = DataManager.GetAutoJobStartElapsedMinutes();
                m_Logger.LogWrite("{0} KW={1} ジョブ自動開始-指定経過期間（分）={2}", MethodBase.GetCurrentMethod().Name, 512, value);
                // Minutes of the elapsed period, the last of the auto-start keys. From here on the
                // method moves to security and notification settings.
                modifiedDict.Set("AutoJobStartElapsedMinutes", Convert.ToInt32(value));

                //セキュリティプリント
                value = DataManager.GetCurrent(129);
                m_Logger.LogWrite("{0} KW={1} セキュリティプリント={2}", MethodBase.GetCurrentMethod().Name, 129, value);
                // SecurePrint is copied as a flag independently of the password below. The
                // password text is copied even when this flag is false.
                modifiedDict.Set("SecurePrint", Convert.ToBoolean(value));

                //セキュリティプリント-パスワード
                value = DataManager.GetSecPrintPassword();
                // The log writes a fixed mask instead of value, so the password text never reaches
                // the log while the real text still goes to the dictionary.
                m_Logger.LogWrite("{0} KW={1} セキュリティプリント-パスワード={2}", MethodBase.GetCurrentMethod().Name, 395, "****");
                // value.ToString() is used here, so a null password aborts the copy at this key.
                // An empty string passes through as an empty password.
                modifiedDict.Set("SecurePrintPassword", value.ToString());

                //リソースのパスワード
                value = DataManager.GetRscPassword();
                // Masked in the same way as the print password above: only the dictionary receives
                // the getter's text.
                m_Logger.LogWrite("{0} KW={1} リソースのパスワード={2}", MethodBase.GetCurrentMethod().Name, 396, "****");
                modifiedDict.Set("RscPassword", value.ToString());

                //ジョブ終了をメールで通知する
                value = DataManager.GetCurrent(130);
                m_Logger.LogWrite("{0} KW={1} ジョブ終了をメールで通知する={2}", MethodBase.GetCurrentMethod().Name, 130, value);
                // The notification flag and the address below are independent keys. The address is
                // copied even when notification is off.
                modifiedDict.Set("MailNotifyJobEnd", Convert.ToBoolean(value));

                //メールアドレス
                value = DataManager.GetMailAddress();
                m_Logger.LogWrite("{0} KW={1} メールアドレス={2}", MethodBase.GetCurrentMethod().Name, 397, value);
                // The address goes to the log as read, unlike the passwords around it, which are
                // masked.
                modifiedDict.Set("MailAddress", value.ToString());

                //認証管理する
                value = DataManager.GetCurrent(132);
                m_Logger.LogWrite("{0} KW={1} 認証管理する={2}", MethodBase.GetCurrentMethod().Name, 132, value);
                // AuthJob is a flag. The user ID, password and account below are copied whatever
                // its value.
                modifiedDict.Set("AuthJob", Convert.ToBoolean(value));

                //User ID
                value = DataManager.GetAuthJobUserId();
                m_Logger.LogWrite("{0} KW={1} User ID={2}", MethodBase.GetCurrentMethod().Name, 400, value);
                // The user ID is logged in plain text; only the password that follows is masked.
                modifiedDict.Set("AuthJobUserId", value.ToString());

                //パスワード
                value = DataManager.GetAuthJobPassword();
                // Fixed mask again. The password read on the line above is used only in the Set
                // call below.
                m_Logger.LogWrite("{0} KW={1} パスワード={2}", MethodBase.GetCurrentMethod().Name, 401, "****");
                modifiedDict.Set("AuthJobPassword", value.ToString());

                //Account ID
                value = DataManager.GetAuthJobAccount();
                m_Logger.LogWrite("{0} KW={1} Account ID={2}", MethodBase.GetCurrentMethod().Name, 402, value);
                // The account is logged and stored as text. A null account stops the copy, leaving
                // the warning and layout keys after it unset.
                modifiedDict.Set("AuthJobAccount", value.ToString());

                //RGB画像警告の有無
                value = DataManager.GetCurrent(123);
                m_Logger.LogWrite("{0} KW={1} RGB画像警告の有無={2}", MethodBase.GetCurrentMethod().Name, 123, value);
                // The RGB, spot and ink warning flags each use the boolean rule, so a nonzero
                // reading of any size becomes true.
                modifiedDict.Set("RgbImageWarning", Convert.ToBoolean(value));

                //特色警告の有無
                value = DataManager.GetCurrent(124);
                m_Logger.LogWrite("{0} KW={1} 特色警告の有無={2}", MethodBase.GetCurrentMethod().Name, 124, value);
                modifiedDict.Set("SpotColorWarning", Convert.ToBoolean(value));

                //インキ総量警告の有無
                value = DataManager.GetCurrent(125);
                m_Logger.LogWrite("{0} KW={1} インキ総量警告の有無={2}", MethodBase.GetCurrentMethod().Name, 125, value);
                // InkWarning is a flag. The amount below is a separate Int32 key that is copied
                // whether or not the warning is on.
                modifiedDict.Set("InkWarning", Convert.ToBoolean(value));

                //警告総量
                value = DataManager.GetInkWarningAmount();
                m_Logger.LogWrite("{0} KW={1} 警告総量={2}", MethodBase.GetCurrentMethod().Name, 392, value);
                // The threshold goes through Convert.ToInt32, so a fractional amount is rounded
                // half to even before it is stored.
                modifiedDict.Set("InkWarningAmount", Convert.ToInt32(value));

                //ヘアライン警告の有無
                value = DataManager.GetCurrent(126);
                m_Logger.LogWrite("{0} KW={1} ヘアライン警告の有無={2}", MethodBase.GetCurrentMethod().Name, 126, value);
                // Unlike the boolean warning flags around it, this one is stored as the getter's
                // text. A boxed bool true arrives as "True" and a number 1 as "1".
                modifiedDict.Set("HairLineWarning", value.ToString());

                //警告幅
                value = DataManager.GetHairLineWarningPoint();
                m_Logger.LogWrite("{0} KW={1} 警告幅={2}", MethodBase.GetCurrentMethod().Name, 393, value);
                // The hairline width is an Int32 from a dedicated getter, copied whatever the
                // hairline warning setting is.
                modifiedDict.Set("HairLineWarningPoint", Convert.ToInt32(value));

                //オーバープリント警告の有無
                value = DataManager.GetCurrent(127);
                m_Logger.LogWrite("{0} KW={1} オーバープリント警告の有無={2}", MethodBase.GetCurrentMethod().Name, 127, value);
                // Also stored as text, like the hairline warning above, rather than converted to a
                // flag.
                modifiedDict.Set("OverPrintWarning", value.ToString());

                //QRコードを検出する
                value = DataManager.GetCurrent(128);
                m_Logger.LogWrite("{0} KW={1} QRコードを検出する={2}", MethodBase.GetCurrentMethod().Name, 128, value);
                // QR detection is a flag and its threshold below is an Int32. The threshold is
                // copied whether detection is on or off.
                modifiedDict.Set("QrWarning", Convert.ToBoolean(value));

                //検出レベル
                value = DataManager.GetQrThreshold();
                m_Logger.LogWrite("{0} KW={1} 検出レベル={2}", MethodBase.GetCurrentMethod().Name, 394, value);
                // Threshold from a dedicated getter, logged under 394. No range is enforced before
                // it is stored.
                modifiedDict.Set("QrThreshold", Convert.ToInt32(value));

                //タグ
                value = DataManager.GetTags();
                m_Logger.LogWrite("{0} KW={1} タグ={2}", MethodBase.GetCurrentMethod().Name, 403, value);
                // Tags are copied as one string. Nothing here splits or trims them, so any
                // separator inside the text passes through unchanged.
                modifiedDict.Set("Tags", value.ToString());

                //カバーページを印刷する
                value = DataManager.GetCurrent(131);
                m_Logger.LogWrite("{0} KW={1} カバーページを印刷する={2}", MethodBase.GetCurrentMethod().Name, 131, value);
                // CoverPagePrint is stored as an unsigned number rather than a flag, so readings
                // above 1 keep their value. A negative reading throws here.
                modifiedDict.Set("CoverPagePrint", Convert.ToUInt32(value));

                //カバーページ-出力テキスト
                value = DataManager.GetCoverPageComment();
                m_Logger.LogWrite("{0} KW={1} カバーページ-出力テキスト={2}", MethodBase.GetCurrentMethod().Name, 398, value);
                // Cover-page and user comments can be free text. value.ToString() leaves the text
                // unchanged, but a null comment stops the copy.
                modifiedDict.Set("CoverPageComment", value.ToString());

                //ユーザーコメント
                value = DataManager.GetUserComment();
                m_Logger.LogWrite("{0} KW={1} ユーザーコメント={2}", MethodBase.GetCurrentMethod().Name, 399, value);
                // Same text handling as the cover comment. An empty comment is stored as an empty
                // string.
                modifiedDict.Set("UserComment", value.ToString());

                //ユーザー名
                value = DataManager.GetJobInfoUserName();
                m_Logger.LogWrite("{0} KW={1} ユーザー名={2}", MethodBase.GetCurrentMethod().Name, 506, value);
                // The job-info user name and account are stored as text and logged as read.
                modifiedDict.Set("UserName", value.ToString());

                //アカウント
                value = DataManager.GetJobInfoAccount();
                m_Logger.LogWrite("{0} KW={1} アカウント={2}", MethodBase.GetCurrentMethod().Name, 507, value);
                modifiedDict.Set("Account", value.ToString());

                //カスタムバナーページ数
                value = DataManager.GetCustomCoverPageNum();
                m_Logger.LogWrite("{0} KW={1} カスタムバナーページ数={2}", MethodBase.GetCurrentMethod().Name, 547, value);
                // The banner page count is unsigned, so a negative count throws OverflowException
                // and ends the copy here.
                modifiedDict.Set("CustomCoverPageNum", Convert.ToUInt32(value));

                //バナーシート用トレイ
                value = DataManager.GetCoverPageTray();
                m_Logger.LogWrite("{0} KW={1} バナーシート用トレイ={2}", MethodBase.GetCurrentMethod().Name, 548, value);
                // The banner tray, its media name and its media type are three separate reads.
                // Only the name is stored as text; the tray and the type are stored as Int32.
                modifiedDict.Set("CoverPageTray", Convert.ToInt32(value));

                //バナーシート用トレイ-メディア名
                value = DataManager.GetCoverPageStkName();
                m_Logger.LogWrite("{0} KW={1} バナーシート用トレイ-メディア名={2}", MethodBase.GetCurrentMethod().Name, 549, value);
                modifiedDict.Set("CoverPageMediaName", value.ToString());

                //バナーシート用トレイ-メディアタイプ
                value = DataManager.GetCoverPageStkType();
                m_Logger.LogWrite("{0} KW={1} バナーシート用トレイ-メディアタイプ={2}", MethodBase.GetCurrentMethod().Name, 550, value);
                // The media type is an Int32 from a dedicated getter logged under 550, stored
                // whatever the tray is.
                modifiedDict.Set("CoverPageMediaType", Convert.ToInt32(value));

                //用紙トレイ
                value = DataManager.GetCurrent(4);
                m_Logger.LogWrite("{0} KW={1} 用紙トレイ={2}", MethodBase.GetCurrentMethod().Name, 4, value);
                // Tray is an Int32 from keyword 4. The media name next to it comes from a
                // dedicated getter that is logged under 494.
                modifiedDict.Set("Tray", Convert.ToInt32(value));

                //メディア名
                value = DataManager.GetStkName();
                m_Logger.LogWrite("{0} KW={1} メディア名={2}", MethodBase.GetCurrentMethod().Name, 494, value);
                modifiedDict.Set("MediaName", value.ToString());

                //リソース登録名
                value = DataManager.GetRscRegistName();
                m_Logger.LogWrite("{0} KW={1} リソース登録名={2}", MethodBase.GetCurrentMethod().Name, 355, value);
                // Second Set call for RscRegistName in this method, fed by a fresh call to the
                // same getter that supplied it near the top.
                modifiedDict.Set("RscRegistName", value.ToString());

                //メディアタイプ
                value = DataManager.GetCurrent(280);
                m_Logger.LogWrite("{0} KW={1} メディアタイプ={2}", MethodBase.GetCurrentMethod().Name, 280, value);
                // Media type and media tray are read by keyword and stored as Int32, separately
                // from the tray and name above.
                modifiedDict.Set("MediaType", Convert.ToInt32(value));

                //メディアトレイ
                value = DataManager.GetCurrent(281);
                m_Logger.LogWrite("{0} KW={1} メディアトレイ={2}", MethodBase.GetCurrentMethod().Name, 281, value);
                modifiedDict.Set("MediaTray", Convert.ToInt32(value));

                //自動トレイの用紙設定 - 用紙種類
                value = DataManager.GetCurrent(15);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 用紙種類={2}", MethodBase.GetCurrentMethod().Name, 15, value);
                // Paper type for the automatic tray is stored as unsigned, so a negative reading
                // throws.
                modifiedDict.Set("PaperTypeD", Convert.ToUInt32(value));

                //自動トレイの用紙設定 - 用紙種類-1組の枚数
                value = DataManager.GetMediaTypeSequence();
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 用紙種類-1組の枚数={2}", MethodBase.GetCurrentMethod().Name, 350, value);
                // The number of sheets per set is an Int32. Zero or negative counts are not
                // filtered out.
                modifiedDict.Set("MediaTypeSequence", Convert.ToInt32(value));

                //用紙種類カスタム名
                value = DataManager.GetPaperTypeCustomName();
                m_Logger.LogWrite("{0} KW={1} 用紙種類カスタム名={2}", MethodBase.GetCurrentMethod().Name, 346, value);
                // Custom paper-type name, stored as text from a dedicated getter. It is copied
                // even if the paper type above does not select a custom entry.
                modifiedDict.Set("PaperTypeCustomName", value.ToString());

                //自動トレイの用紙設定 - 用紙色
                value = DataManager.GetCurrent(17);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 用紙色={2}", MethodBase.GetCurrentMethod().Name, 17, value);
                // The paper colour is stored as text from keyword 17, while its custom name below
                // comes from a dedicated getter.
                modifiedDict.Set("PaperColor", value.ToString());

                //用紙色カスタム名
                value = DataManager.GetPaperColorCustomName();
                m_Logger.LogWrite("{0} KW={1} 用紙色カスタム名={2}", MethodBase.GetCurrentMethod().Name, 347, value);
                modifiedDict.Set("PaperColorCustomName", value.ToString());

                // Which weight key is written depends on the engine type string. "EPCH" and "CHM2"
                // write MediaTypeWeightValue as an Int32 from a dedicated getter. "EPCM" writes
                // MediaTypeWeight as text from keyword 16. Any other value, including null, writes
                // neither key. The comparison is exact and case-sensitive.
                if (app.CurrentEngineType == "EPCH")
                {
                    //自動トレイの用紙設定 - 用紙坪量(整数値で指定する場合)
                    value = DataManager.GetMediaTypeWeightValue();
                    m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 用紙坪量(整数値で指定する場合)={2}", MethodBase.GetCurrentMethod().Name, 16, value);
                    // This line logs 16, the same number as the EPCM branch, so the log label text
                    // is what shows which getter ran.
                    modifiedDict.Set("MediaTypeWeightValue", Convert.ToInt32(value));
                }
                else if (app.CurrentEngineType == "EPCM")
                {
                    //自動トレイの用紙設定 - 用紙坪量
                    value = DataManager.GetCurrent(16);
                    m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 用紙坪量={2}", MethodBase.GetCurrentMethod().Name, 16, value);
                    // Convert.ToString keeps this branch tolerant of a null reading. The stored
                    // value is the getter's text form, not a number.
                    modifiedDict.Set("MediaTypeWeight", Convert.ToString(value));
                }
                else if (app.CurrentEngineType == "CHM2") {
                    //自動トレイの用紙設定 - 用紙坪量(整数値で指定する場合)
                    value = DataManager.GetMediaTypeWeightValue();
                    m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 用紙坪量(整数値で指定する場合)={2}", MethodBase.GetCurrentMethod().Name, 16, value);
                    // Same getter, conversion and key as the EPCH branch, so these two engine
                    // types produce identical dictionary entries.
                    modifiedDict.Set("MediaTypeWeightValue", Convert.ToInt32(value));
                }

                //自動トレイの用紙設定 - コート
                value = DataManager.GetCurrent(22);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - コート={2}", MethodBase.GetCurrentMethod().Name, 22, value);
                // The automatic-tray media attributes read from keywords 18 to 22 are all stored
                // through value.ToString(). They keep whatever text form those keywords yield, and
                // a null among them stops the copy.
                modifiedDict.Set("MediaTypeCoatingMaterial", value.ToString());

                //自動トレイの用紙設定 - 穴あき紙
                value = DataManager.GetCurrent(19);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - 穴あき紙={2}", MethodBase.GetCurrentMethod().Name, 19, value);
                modifiedDict.Set("MediaTypeDrilled", value.ToString());

                //自動トレイの用紙設定 - グロス
                value = DataManager.GetCurrent(21);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - グロス={2}", MethodBase.GetCurrentMethod().Name, 21, value);
                modifiedDict.Set("MediaTypeGlossFine", value.ToString());

                //自動トレイの用紙設定 - プレプリント紙
                value = DataManager.GetCurrent(18);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - プレプリント紙={2}", MethodBase.GetCurrentMethod().Name, 18, value);
                modifiedDict.Set("MediaTypePreprinted", value.ToString());

                //自動トレイの用紙設定 - タブ紙
                value = DataManager.GetCurrent(20);
                m_Logger.LogWrite("{0} KW={1} 自動トレイの用紙設定 - タブ紙={2}", MethodBase.GetCurrentMethod().Name, 20, value);
                modifiedDict.Set("MediaTypeTabbed", value.ToString());

                //用紙種類カスタム番号
                value = DataManager.GetPaperTypeCustomNumber();
                m_Logger.LogWrite("{0} KW={1} 用紙種類カスタム番号={2}", MethodBase.GetCurrentMethod().Name, 348, value);
                // The custom paper-type number is an Int32, copied whatever the paper type or
                // custom name above contain.
                modifiedDict.Set("PaperTypeCustomNumber", Convert.ToInt32(value));

                //手差し設定-自動トレイの用紙設定を手差し設定に適用
                value = DataManager.GetCurrent(24);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-自動トレイの用紙設定を手差し設定に適用={2}", MethodBase.GetCurrentMethod().Name, 24, value);
                // The flag to apply the automatic-tray settings to the bypass tray is stored, but
                // every bypass field below is still read and stored whatever its value.
                modifiedDict.Set("AutoTraySettingToBypass", Convert.ToBoolean(value));

                //手差し設定-用紙種類
                value = DataManager.GetCurrent(25);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類={2}", MethodBase.GetCurrentMethod().Name, 25, value);
                // All the bypass-tray settings go through Convert.ToString, so a null reading
                // becomes an empty string instead of aborting. Their automatic-tray counterparts
                // above use value.ToString().
                modifiedDict.Set("PaperTypeBypass", Convert.ToString(value));

                //手差し設定-用紙坪量
                value = DataManager.GetCurrent(26);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙坪量={2}", MethodBase.GetCurrentMethod().Name, 26, value);
                // The bypass weight is stored as text for every engine type; the engine-type
                // branch above applies only to the automatic tray.
                modifiedDict.Set("MediaTypeWeightBypass", Convert.ToString(value));

                //手差し設定-用紙色
                value = DataManager.GetCurrent(27);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙色={2}", MethodBase.GetCurrentMethod().Name, 27, value);
                modifiedDict.Set("PaperColorBypass", Convert.ToString(value));

                //手差し設定-用紙種類-プレプリント紙
                value = DataManager.GetCurrent(28);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-プレプリント紙={2}", MethodBase.GetCurrentMethod().Name, 28, value);
                modifiedDict.Set("MediaTypePreprintedBypass", Convert.ToString(value));

                //手差し設定-用紙種類-穴あき紙
                value = DataManager.GetCurrent(29);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-穴あき紙={2}", MethodBase.GetCurrentMethod().Name, 29, value);
                modifiedDict.Set("MediaTypeDrilledBypass", Convert.ToString(value));

                //手差し設定-用紙種類-タブ紙
                value = DataManager.GetCurrent(30);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-タブ紙={2}", MethodBase.GetCurrentMethod().Name, 30, value);
                modifiedDict.Set("MediaTypeTabbedBypass", Convert.ToString(value));

                //手差し設定-用紙種類-グロス
                value = DataManager.GetCurrent(31);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-グロス={2}", MethodBase.GetCurrentMethod().Name, 31, value);
                modifiedDict.Set("MediaTypeGlossFineBypass", Convert.ToString(value));

                //手差し設定-用紙種類-コート
                value = DataManager.GetCurrent(32);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-コート={2}", MethodBase.GetCurrentMethod().Name, 32, value);
                modifiedDict.Set("MediaTypeCoatingMaterialBypass", Convert.ToString(value));

                //手差し設定-用紙種類-網目
                value = DataManager.GetCurrent(33);
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-網目={2}", MethodBase.GetCurrentMethod().Name, 33, value);
                // The grain setting exists only in the bypass group; the automatic-tray group
                // above has no matching key.
                modifiedDict.Set("MediaTypeGrainBypass", Convert.ToString(value));

                //手差し設定-用紙種類カスタム番号
                value = DataManager.GetPaperTypeCustomNumberBypass();
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類カスタム番号={2}", MethodBase.GetCurrentMethod().Name, 351, value);
                // The bypass custom number and sheets per set are the only bypass values converted
                // to Int32. The rest of the group is text.
                modifiedDict.Set("PaperTypeCustomNumberBypass", Convert.ToInt32(value));

                //手差し設定-用紙種類-1組の枚数
                value = DataManager.GetMediaTypeSequenceBypass();
                m_Logger.LogWrite("{0} KW={1} 手差し設定-用紙種類-1組の枚数={2}", MethodBase.GetCurrentMethod().Name, 353, value);
                modifiedDict.Set("MediaTypeSequenceBypass", Convert.ToInt32(value));

                //レイアウト - 出力ページ範囲
                value = DataManager.GetCurrent(9);
                m_Logger.LogWrite("{0} KW={1} 出力ページ範囲={2}", MethodBase.GetCurrentMethod().Name, 9, value);
                // First of two writes of PhysicalPageRangeMode. The layout section further down
                // reads keyword 9 again and calls Set for the same key.
                modifiedDict.Set("PhysicalPageRangeMode", value.ToString());

                //レイアウト - 出力ページ指定
                value = DataManager.GetPhysicalPageRange();
                m_Logger.LogWrite("{0} KW={1} 出力ページ指定={2}", MethodBase.GetCurrentMethod().Name, 342, value);
                // The page range is passed through as text; nothing here parses or validates it.
                modifiedDict.Set("PhysicalPageRange", value.ToString());

                //レイアウト - レコード分割
                value = DataManager.GetCurrent(10);
                m_Logger.LogWrite("{0} KW={1} レコード分割={2}", MethodBase.GetCurrentMethod().Name, 10, value);
                // Record division is stored as text, while its page count below is an Int32.
                modifiedDict.Set("RecordDiv", value.ToString());

                //レイアウト - レコード分割-ページ数
                value = DataManager.GetRecordDivNumOfPages();
                m_Logger.LogWrite("{0} KW={1} レコード分割-ページ数={2}", MethodBase.GetCurrentMethod().Name, 343, value);
                modifiedDict.Set("RecordDivNumOfPages", Convert.ToInt32(value));

                //レイアウト - レコード指定
                value = DataManager.GetCurrent(11);
                m_Logger.LogWrite("{0} KW={1} レコード指定={2}", MethodBase.GetCurrentMethod().Name, 11, value);
                // RecordSpec is a flag, while its count below is kept as text.
                modifiedDict.Set("RecordSpec", Convert.ToBoolean(value));

                //レイアウト - レコード指定-レコード数
                value = DataManager.GetRecordSpecNumber();
                m_Logger.LogWrite("{0} KW={1} レコード指定-レコード数={2}", MethodBase.GetCurrentMethod().Name, 344, value);
                // The record count is not converted to a number, so a non-numeric reading passes
                // through unchanged instead of throwing.
                modifiedDict.Set("RecordSpecNumber", value.ToString());

                //レイアウト - 用紙サイズの変更
                value = DataManager.GetCurrent(12);
                m_Logger.LogWrite("{0} KW={1} 用紙サイズの変更={2}", MethodBase.GetCurrentMethod().Name, 12, value);
                // ChgPrintPaperSizeType is an Int32. The custom width and length further down are
                // copied whatever this type is.
                modifiedDict.Set("ChgPrintPaperSizeType", Convert.ToInt32(value));

                //レイアウト - 出力用紙サイズ
                value = DataManager.GetCurrent(298);
                m_Logger.LogWrite("{0} KW={1} 出力用紙サイズ={2}", MethodBase.GetCurrentMethod().Name, 298, value);
                // Convert.ToUInt16 limits this value to 0 through 65535. Anything outside that
                // range throws OverflowException and ends the copy here.
                modifiedDict.Set("FixedForm", Convert.ToUInt16(value));

                //レイアウト - 出力用紙サイズ名
                value = DataManager.GetSheetSizeName();
                m_Logger.LogWrite("{0} KW={1} 出力用紙サイズ名={2}", MethodBase.GetCurrentMethod().Name, 455, value);
                // The output sheet size name is text, while the height and width below are
                // unsigned.
                modifiedDict.Set("SheetSizeName", value.ToString());

                //レイアウト - 出力用紙サイズ高さ
                value = DataManager.GetSheetSizeHeight();
                m_Logger.LogWrite("{0} KW={1} 出力用紙サイズ高さ={2}", MethodBase.GetCurrentMethod().Name, 456, value);
                // Unsigned, so a negative height throws. The width below follows the same rule.
                modifiedDict.Set("SheetSizeHeight", Convert.ToUInt32(value));

                //レイアウト - 出力用紙サイズ幅
                value = DataManager.GetSheetSizeWidth();
                m_Logger.LogWrite("{0} KW={1} 出力用紙サイズ幅={2}", MethodBase.GetCurrentMethod().Name, 457, value);
                modifiedDict.Set("SheetSizeWidth", Convert.ToUInt32(value));

                //レイアウト - カスタムサイズ用紙幅
                value = DataManager.GetChgPrintPaperSizeWidth();
                // The getter's value is turned into text by ToString and passed to
                // InternationalPreference.Current.ConvertMmToCep. From then on only the int it
                // returns is used.
                int paperSizeWidth = InternationalPreference.Current.ConvertMmToCep(value.ToString());
                // The converted int is logged first and the raw getter value after it, so both
                // sides of the conversion appear on one line.
                m_Logger.LogWrite("{0} KW={1} カスタムサイズ用紙幅={2} 変換元={3}", MethodBase.GetCurrentMethod().Name, 508, paperSizeWidth, value);
                // Integer division truncates toward zero. 210000 becomes 210, 210999 also becomes
                // 210, and anything from -999 to 999 becomes 0. Set receives the quotient as a
                // boxed int.
                modifiedDict.Set("ChgPrintPaperSizeWidth", paperSizeWidth / 1000);

                //レイアウト - カスタムサイズ用紙長
                value = DataManager.GetChgPrintPaperSizeLength();
                // Same path as the width: text in, int out, and the result is divided by 1000
                // below.
                int paperSizeLength = InternationalPreference.Current.ConvertMmToCep(value.ToString());
                m_Logger.LogWrite("{0} KW={1} カスタムサイズ用紙長={2} 変換元={3}", MethodBase.GetCurrentMethod().Name, 509, paperSizeLength, value);
                // This gives the same truncated result as the width.
                modifiedDict.Set("ChgPrintPaperSizeLength", paperSizeLength / 1000);

                //レイアウト - 用紙サイズに合わせる
                value = DataManager.GetCurrent(13);
                m_Logger.LogWrite("{0} KW={1} 用紙サイズに合わせる={2}", MethodBase.GetCurrentMethod().Name, 13, value);
                // The fit-to-paper setting is stored as text rather than as a flag, so a boxed
                // bool arrives as "True" or "False".
                modifiedDict.Set("FittenToPaper", value.ToString());

                //レイアウト - 用紙の中心にプリント
                value = DataManager.GetCurrent(14);
                m_Logger.LogWrite("{0} KW={1} 用紙の中心にプリント={2}", MethodBase.GetCurrentMethod().Name, 14, value);
                // Centring is a flag, stored after the fit setting but independent of it.
                modifiedDict.Set("PagePrintOnCenter", Convert.ToBoolean(value));

                //レイアウト - 原稿ページ範囲
                value = DataManager.GetCurrent(8);
                m_Logger.LogWrite("{0} KW={1} 原稿ページ範囲={2}", MethodBase.GetCurrentMethod().Name, 8, value);
                // The logical page range mode and range are text, mirroring the physical page pair
                // above.
                modifiedDict.Set("LogicalPageRangeMode", value.ToString());

                //レイアウト - 原稿ページ指定
                value = DataManager.GetLogicalPageRange();
                m_Logger.LogWrite("{0} KW={1} 原稿ページ指定={2}", MethodBase.GetCurrentMethod().Name, 341, value);
                modifiedDict.Set("LogicalPageRange", value.ToString());

                //レイアウト - 原稿の向き
                value = DataManager.GetCurrent(6);
                m_Logger.LogWrite("{0} KW={1} 原稿の向き={2}", MethodBase.GetCurrentMethod().Name, 6, value);
                // Orientation is stored as text from keyword 6.
                modifiedDict.Set("DocumentOrientation", value.ToString());

                //レイアウト - 原稿のトリムボックス設定で出力する
                value = DataManager.GetFinishBoxType();
                m_Logger.LogWrite("{0} KW={1} 原稿のトリムボックス設定で出力する={2}", MethodBase.GetCurrentMethod().Name, 544, value);
                // FinishBoxType comes from a dedicated getter logged as 544 and is stored as
                // unsigned.
                modifiedDict.Set("FinishBoxType", Convert.ToUInt32(value));

                //レイアウト - ジョブの先頭に挿入
                value = DataManager.GetCurrent(38);
                m_Logger.LogWrite("{0} KW={1} ジョブの先頭に挿入={2}", MethodBase.GetCurrentMethod().Name, 38, value);
                // Inserting paper at the front of the job uses five keys: the flag, tray, media
                // name, media tray and media type. All five are copied even when the flag is
                // false.
                modifiedDict.Set("BlankPapersFront", Convert.ToBoolean(value));

                //レイアウト - ジョブの先頭に挿入-用紙トレイ
                value = DataManager.GetCurrent(39);
                m_Logger.LogWrite("{0} KW={1} ジョブの先頭に挿入-用紙トレイ={2}", MethodBase.GetCurrentMethod().Name, 39, value);
                modifiedDict.Set("BlankPapersFrontTray", Convert.ToInt32(value));

                //ジョブの先頭に挿入-メディア名
                value = DataManager.GetBlankPapersFrontStkName();
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの先頭に挿入-メディア名={2}", MethodBase.GetCurrentMethod().Name, 496, value);
                // The media name comes from a dedicated getter logged under 496. The tray values
                // on either side come from keywords 286 and 285.
                modifiedDict.Set("BlankPapersFrontMediaName", value.ToString());

                //ジョブの先頭に挿入-メディアトレイ
                value = DataManager.GetCurrent(286);
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの先頭に挿入-メディアトレイ={2}", MethodBase.GetCurrentMethod().Name, 286, value);
                modifiedDict.Set("BlankPapersFrontMediaTray", Convert.ToInt32(value));

                //ジョブの先頭に挿入-メディアタイプ
                value = DataManager.GetCurrent(285);
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの先頭に挿入-メディアタイプ={2}", MethodBase.GetCurrentMethod().Name, 285, value);
                modifiedDict.Set("BlankPapersFrontMediaType", Convert.ToInt32(value));

                //レイアウト - ジョブの最後に挿入
                value = DataManager.GetCurrent(40);
                m_Logger.LogWrite("{0} KW={1} ジョブの最後に挿入={2}", MethodBase.GetCurrentMethod().Name, 40, value);
                // Same five-key pattern as the front insertion, using keywords 40, 41, 288 and 287
                // and a name logged as 497.
                modifiedDict.Set("BlankPapersBack", Convert.ToBoolean(value));

                //レイアウト - ジョブの最後に挿入-用紙トレイ
                value = DataManager.GetCurrent(41);
                m_Logger.LogWrite("{0} KW={1} ジョブの最後に挿入-用紙トレイ={2}", MethodBase.GetCurrentMethod().Name, 41, value);
                // The back tray is an Int32, and it is copied whether or not back insertion is on.
                modifiedDict.Set("BlankPapersBackTray", Convert.ToInt32(value));

                //ジョブの最後に挿入-メディア名
                value = DataManager.GetBlankPapersBackStkName();
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの最後に挿入-メディア名={2}", MethodBase.GetCurrentMethod().Name, 497, value);
                modifiedDict.Set("BlankPapersBackMediaName", value.ToString());

                //ジョブの最後に挿入-メディアトレイ
                value = DataManager.GetCurrent(288);
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの最後に挿入-メディアトレイ={2}", MethodBase.GetCurrentMethod().Name, 288, value);
                modifiedDict.Set("BlankPapersBackMediaTray", Convert.ToInt32(value));

                //ジョブの最後に挿入-メディアタイプ
                value = DataManager.GetCurrent(287);
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-ジョブの最後に挿入-メディアタイプ={2}", MethodBase.GetCurrentMethod().Name, 287, value);
                modifiedDict.Set("BlankPapersBackMediaType", Convert.ToInt32(value));

                //レイアウト - 指定単位（部/レコード）ごとに挿入
                value = DataManager.GetCurrent(35);
                m_Logger.LogWrite("{0} KW={1} 指定単位（部/レコード）ごとに挿入={2}", MethodBase.GetCurrentMethod().Name, 35, value);
                // Separator sheets use a flag, a set count, a position, a tray and a media name.
                // This group has no media tray or media type key.
                modifiedDict.Set("Separators", Convert.ToBoolean(value));

                //レイアウト - 指定単位（部/レコード）ごとに挿入 - 単位
                value = DataManager.GetSeparatorsSets();
                m_Logger.LogWrite("{0} KW={1} 指定単位（部/レコード）ごとに挿入 - 単位={2}", MethodBase.GetCurrentMethod().Name, 354, value);
                // The set count is an Int32 from a dedicated getter; 0 or negative values are not
                // filtered out.
                modifiedDict.Set("SeparatorsSets", Convert.ToInt32(value));

                //レイアウト - 指定単位（部/レコード）ごとに挿入 - 挿入位置
                value = DataManager.GetCurrent(37);
                m_Logger.LogWrite("{0} KW={1} 指定単位（部/レコード）ごとに挿入 - 挿入位置={2}", MethodBase.GetCurrentMethod().Name, 37, value);
                // The separator position is stored as text, while the tray below is an Int32.
                modifiedDict.Set("SeparatorsPosition", value.ToString());

                //レイアウト - 指定単位（部/レコード）ごとに挿入 - 用紙トレイ
                value = DataManager.GetCurrent(36);
                m_Logger.LogWrite("{0} KW={1} 指定単位（部/レコード）ごとに挿入 - 用紙トレイ={2}", MethodBase.GetCurrentMethod().Name, 36, value);
                modifiedDict.Set("SeparatorsTray", Convert.ToInt32(value));

                //部単位で挿入-メディア名
                value = DataManager.GetSeparatorsStkName();
                m_Logger.LogWrite("{0} KW={1} 用紙挿入-部単位で挿入-メディア名={2}", MethodBase.GetCurrentMethod().Name, 495, value);
                modifiedDict.Set("SeparatorsMediaName", value.ToString());

                //レイアウト - おもて表紙
                value = DataManager.GetCurrent(42);
                m_Logger.LogWrite("{0} KW={1} おもて表紙={2}", MethodBase.GetCurrentMethod().Name, 42, value);
                // The front cover uses a flag, a tray, a print side and a media name, and all of
                // them are copied whatever the flag is.
                modifiedDict.Set("AddFrontCover", Convert.ToBoolean(value));

                //レイアウト - おもて表紙-表紙用トレイ
                value = DataManager.GetCurrent(43);
                m_Logger.LogWrite("{0} KW={1} おもて表紙-表紙用トレイ={2}", MethodBase.GetCurrentMethod().Name, 43, value);
                modifiedDict.Set("FrontCoverTray", Convert.ToInt32(value));

                //レイアウト - おもて表紙-おもて表紙への印刷
                value = DataManager.GetCurrent(44);
                m_Logger.LogWrite("{0} KW={1} おもて表紙-おもて表紙への印刷={2}", MethodBase.GetCurrentMethod().Name, 44, value);
                // The side to print on the front cover is stored as text, unlike the tray number
                // before it.
                modifiedDict.Set("PrintFrontCoverSide", value.ToString());

                //おもて表紙-メディア名
                value = DataManager.GetFrontCoverStkName();
                m_Logger.LogWrite("{0} KW={1} おもて表紙-メディア名={2}", MethodBase.GetCurrentMethod().Name, 498, value);
                modifiedDict.Set("FrontCoverMediaName", value.ToString());

                //レイアウト - うら表紙
                value = DataManager.GetCurrent(45);
                m_Logger.LogWrite("{0} KW={1} うら表紙={2}", MethodBase.GetCurrentMethod().Name, 45, value);
                modifiedDict.Set("AddBackCover", Convert.ToBoolean(value));

                //レイアウト - うら表紙-表紙用トレイ
                value = DataManager.GetCurrent(46);
                m_Logger.LogWrite("{0} KW={1} うら表紙-表紙用トレイ={2}", MethodBase.GetCurrentMethod().Name, 46, value);
                // The back cover mirrors the front cover: the tray is an Int32 and the print side
                // below is text.
                modifiedDict.Set("BackCoverTray", Convert.ToInt32(value));

                //レイアウト - うら表紙-うら表紙への印刷
                value = DataManager.GetCurrent(47);
                m_Logger.LogWrite("{0} KW={1} ら表紙-うら表紙への印刷={2}", MethodBase.GetCurrentMethod().Name, 47, value);
                modifiedDict.Set("PrintBackCoverSide", value.ToString());

                //用紙挿入-うら表紙-メディア名
                value = DataManager.GetBackCoverStkName();
                m_Logger.LogWrite("{0} KW={1} うら表紙-メディア名={2}", MethodBase.GetCurrentMethod().Name, 499, value);
                modifiedDict.Set("BackCoverMediaName", value.ToString());

                //レイアウト - 合紙と例外ページ
                value = DataManager.GetCurrent(48);
                m_Logger.LogWrite("{0} KW={1} 合紙と例外ページ={2}", MethodBase.GetCurrentMethod().Name, 48, value);
                // ExceptionPage and its repeat flag are booleans. The repeat count below is
                // unsigned.
                modifiedDict.Set("ExceptionPage", Convert.ToBoolean(value));

                //レイアウト - 合紙と例外ページの繰り返し
                value = DataManager.GetCurrent(339);
                m_Logger.LogWrite("{0} KW={1} 合紙と例外ページの繰り返し={2}", MethodBase.GetCurrentMethod().Name, 339, value);
                modifiedDict.Set("RepeatExceptionPage", Convert.ToBoolean(value));

                //レイアウト - 合紙と例外ページの繰り返しページ数
                value = DataManager.GetRepeatExceptionPageNum();
                m_Logger.LogWrite("{0} KW={1} 合紙と例外ページの繰り返しページ数={2}", MethodBase.GetCurrentMethod().Name, 500, value);
                // Unsigned, so a negative repeat count throws and ends the copy.
                modifiedDict.Set("RepeatExceptionPageNum", Convert.ToUInt32(value));

                //レイアウト - 面付けモード
                value = DataManager.GetCurrent(133);
                m_Logger.LogWrite("{0} KW={1} 面付けモード={2}", MethodBase.GetCurrentMethod().Name, 133, value);
                // The imposition mode, custom mode and template are all stored as text.
                modifiedDict.Set("ImpositionMode", value.ToString());

                //レイアウト - 面付けカスタムモード
                value = DataManager.GetCurrent(134);
                m_Logger.LogWrite("{0} KW={1} 面付けカスタムモード={2}", MethodBase.GetCurrentMethod().Name, 134, value);
                modifiedDict.Set("ImpositionCustomMode", value.ToString());

                //レイアウト - 面付けテンプレート
                value = DataManager.GetImpositionTemplate();
                m_Logger.LogWrite("{0} KW={1} 面付けテンプレート={2}", MethodBase.GetCurrentMethod().Name, 404, value);
                modifiedDict.Set("ImpositionTemplate", value.ToString());

                //レイアウト - 面付け-自動で両面を判断する
                value = DataManager.GetCurrent(270);
                m_Logger.LogWrite("{0} KW={1} 面付け-自動で両面を判断する={2}", MethodBase.GetCurrentMethod().Name, 270, value);
                // The auto-duplex flag for imposition is a boolean from keyword 270.
                modifiedDict.Set("ImpositionAutoDuplex", Convert.ToBoolean(value));

                //レイアウト - 出力ページ範囲
                value = DataManager.GetCurrent(9);
                m_Logger.LogWrite("{0} KW={1} 出力ページ範囲={2}", MethodBase.GetCurrentMethod().Name, 9, value);
                // Second write of PhysicalPageRangeMode in this method, from a fresh read of
                // keyword 9. The range below likewise repeats the earlier read of the same getter.
                modifiedDict.Set("PhysicalPageRangeMode", value.ToString());

                //レイアウト - 出力ページ指定
                value = DataManager.GetPhysicalPageRange();
                m_Logger.LogWrite("{0} KW={1} 出力ページ範囲指定={2}", MethodBase.GetCurrentMethod().Name, 342, value);
                modifiedDict.Set("PhysicalPageRange", value.ToString());

                //レイアウト - レイアウトのX(横)方向のリピート回数
                value = DataManager.GetLayoutRepeatX();
                m_Logger.LogWrite("{0} KW={1} レイアウトのX(横)方向のリピート回数={2}", MethodBase.GetCurrentMethod().Name, 449, value);
                // The repeat counts in X and Y are separate Int32 keys; 0 is copied as is.
                modifiedDict.Set("LayoutRepeatX", Convert.ToInt32(value));

                //レイアウト - レイアウトのY(縦)方向のリピート回数
                value = DataManager.GetLayoutRepeatY();
                m_Logger.LogWrite("{0} KW={1} レイアウトのY(縦)方向のリピート回数={2}", MethodBase.GetCurrentMethod().Name, 450, value);
                modifiedDict.Set("LayoutRepeatY", Convert.ToInt32(value));

                //レイアウト - リピートプリント-片方を180度回転
                value = DataManager.GetCurrent(257);
                m_Logger.LogWrite("{0} KW={1} リピートプリント-片方を180度回転={2}", MethodBase.GetCurrentMethod().Name, 257, value);
                // The repeat-print flags from keywords 256 to 259 each use the boolean rule and
                // are stored under separate keys.
                modifiedDict.Set("RepeatFlipHalf", Convert.ToBoolean(value));

                //レイアウト - リピートプリント-自動リピート
                value = DataManager.GetCurrent(256);
                m_Logger.LogWrite("{0} KW={1} リピートプリント-自動リピート={2}", MethodBase.GetCurrentMethod().Name, 256, value);
                modifiedDict.Set("RepeatAuto", Convert.ToBoolean(value));

                //レイアウト - リピートプリント-イメージの回転を許可
                value = DataManager.GetCurrent(258);
                m_Logger.LogWrite("{0} KW={1} リピートプリント-イメージの回転を許可={2}", MethodBase.GetCurrentMethod().Name, 258, value);
                modifiedDict.Set("RepeatAllowRotate", Convert.ToBoolean(value));

                //レイアウト - リピートプリント-余白を均等に配置する
                value = DataManager.GetCurrent(259);
                m_Logger.LogWrite("{0} KW={1} リピートプリント-余白を均等に配置する={2}", MethodBase.GetCurrentMethod().Name, 259, value);
                modifiedDict.Set("RepeatLayoutEvenly", Convert.ToBoolean(value));

                //レイアウト - リピートプリント-開始原点(幅方向)
                value = DataManager.GetRepeatOriginWidth();
                m_Logger.LogWrite("{0} KW={1} リピートプリント-開始原点(幅方向)={2}", MethodBase.GetCurrentMethod().Name, 470, value);
                // Origins are signed Int32 values, while the margins below are unsigned. A
                // negative origin is accepted, but a negative margin throws.
                modifiedDict.Set("RepeatOriginWidth", Convert.ToInt32(value));

                //レイアウト - リピートプリント-開始原点(長さ方向)
                value = DataManager.GetRepeatOriginLength();
                m_Logger.LogWrite("{0} KW={1} リピートプリント-開始原点(長さ方向)={2}", MethodBase.GetCurrentMethod().Name, 471, value);
                modifiedDict.Set("RepeatOriginLength", Convert.ToInt32(value));

                //レイアウト - リピートプリント-マージン(幅方向)
                value = DataManager.GetRepeatMarginWidth();
                m_Logger.LogWrite("{0} KW={1} リピートプリント-マージン(幅方向)={2}", MethodBase.GetCurrentMethod().Name, 472, value);
                // Unsigned, so only values from 0 to uint.MaxValue pass.
                modifiedDict.Set("RepeatMarginWidth", Convert.ToUInt32(value));

                //レイアウト - リピートプリント-マージン(長さ方向)
                value = DataManager.GetRepeatMarginLength();
                m_Logger.LogWrite("{0} KW={1} リピートプリント-マージン(長さ方向)={2}", MethodBase.GetCurrentMethod().Name, 473, value);
                modifiedDict.Set("RepeatMarginLength", Convert.ToUInt32(value));

                //レイアウト - 仕上がりの向き
                value = DataManager.GetCurrent(242);
                m_Logger.LogWrite("{0} KW={1} 仕上がりの向き={2}", MethodBase.GetCurrentMethod().Name, 242, value);
                // This is an unboxing cast, not a conversion. It succeeds when the boxed value is
                // this enum or an integer of its underlying type. A string or an integer of a
                // different width throws InvalidCastException, which is caught below. The key
                // receives an enum value rather than a number.
                modifiedDict.Set("FinishSheetDirection", (CALTAVIA.PPSP.Services.CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION)value);

                //レイアウト - 仕上がり用紙サイズ
                value = DataManager.GetCurrent(297);
                m_Logger.LogWrite("{0} KW={1} 仕上がり用紙サイズ={2}", MethodBase.GetCurrentMethod().Name, 297, value);
                // Convert.ToInt16 accepts only -32768 through 32767. A reading of 40000 would pass
                // the UInt16 conversion used for FixedForm but throws here.
                modifiedDict.Set("FinishFixedForm", Convert.ToInt16(value));
                
                //レイアウト - 仕上がり用紙サイズ名
                value = DataManager.GetFinishedSizeName();
                m_Logger.LogWrite("{0} KW={1} 仕上がり用紙サイズ名={2}", MethodBase.GetCurrentMethod().Name, 490, value);
                modifiedDict.Set("FinishedSizeName", value.ToString());

                //レイアウト - 仕上がり用紙サイズ高さ
                value = DataManager.GetFinishedSizeHeight();
                m_Logger.LogWrite("{0} KW={1} 仕上がり用紙サイズ高さ={2}", MethodBase.GetCurrentMethod().Name, 452, value);
                // The finished height and width are signed Int32 values here, while the sheet
                // height and width earlier are unsigned.
                modifiedDict.Set("FinishedSizeHeight", Convert.ToInt32(value));

                //レイアウト - 仕上がり用紙サイズ幅
                value = DataManager.GetFinishedSizeWidth();
                m_Logger.LogWrite("{0} KW={1} 仕上がり用紙サイズ幅={2}", MethodBase.GetCurrentMethod().Name, 453, value);
                modifiedDict.Set("FinishedSizeWidth", Convert.ToInt32(value));

                //レイアウト - 基本レイアウトファイル名
                value = DataManager.GetLayoutBaseFile();
                m_Logger.LogWrite("{0} KW={1} 基本レイアウトファイル名={2}", MethodBase.GetCurrentMethod().Name, 448, value);
                // First read of the base layout file name. The binding block further down reads it
                // again and branches on its exact text.
                modifiedDict.Set("LayoutBaseFile", value.ToString());

                //レイアウト - レイアウトをN-UPしたときの配置順序
                value = DataManager.GetCurrent(255);
                m_Logger.LogWrite("{0} KW={1} レイアウトをN-UPしたときの配置順序={2}", MethodBase.GetCurrentMethod().Name, 255, value);
                // Same unboxing rule as the finishing direction. If the boxed value does not match
                // the enum's underlying type, the copy stops here.
                modifiedDict.Set("NupLayout", (CommonInfoEnum.COMM_N_UP_LAYOUT)value);

                //レイアウト - シートの向き
                value = DataManager.GetCurrent(247);
                m_Logger.LogWrite("{0} KW={1} シートの向き={2}", MethodBase.GetCurrentMethod().Name, 247, value);
                modifiedDict.Set("SheetDirection", (CommonInfoEnum.COMM_SHEET_DIRECTION)value);

                //レイアウト - 分冊
                value = DataManager.GetCurrent(254);
                m_Logger.LogWrite("{0} KW={1} 分冊={2}", MethodBase.GetCurrentMethod().Name, 254, value);
                // Another unboxing cast, this one to the fascicle-mode enum. The fascicle count
                // below is a plain Int32.
                modifiedDict.Set("FascicleMode", (CommonInfoEnum.COMM_FASICLE_MODE)value);

                //レイアウト - 分冊枚数
                value = DataManager.GetNumberOfFascicle();
                m_Logger.LogWrite("{0} KW={1} 分冊枚数={2}", MethodBase.GetCurrentMethod().Name, 469, value);
                modifiedDict.Set("NumberOfFascicle", Convert.ToInt32(value));

                //レイアウト - クリープ処理
                value = DataManager.GetCurrent(249);
                m_Logger.LogWrite("{0} KW={1} クリープ処理={2}", MethodBase.GetCurrentMethod().Name, 249, value);
                // Creep is a flag. The total offset and the initial offsets below are signed, so
                // negative offsets pass.
                modifiedDict.Set("CreepSetting", Convert.ToBoolean(value));

                //レイアウト - クリープ合計移動量（最終移動量）
                value = DataManager.GetCreepTotalOffset();
                m_Logger.LogWrite("{0} KW={1} クリープ合計移動量（最終移動量）={2}", MethodBase.GetCurrentMethod().Name, 463, value);
                modifiedDict.Set("CreepTotalOffset", Convert.ToInt32(value));

                //レイアウト - クリープ初期移動量(左右)
                value = DataManager.GetCreepInitialOffsetX();
                m_Logger.LogWrite("{0} KW={1} クリープ初期移動量(左右)={2}", MethodBase.GetCurrentMethod().Name, 461, value);
                modifiedDict.Set("CreepInitialOffsetX", Convert.ToInt32(value));

                //レイアウト - クリープ初期移動量(天地)
                value = DataManager.GetCreepInitialOffsetY();
                m_Logger.LogWrite("{0} KW={1} クリープ初期移動量(天地)={2}", MethodBase.GetCurrentMethod().Name, 462, value);
                modifiedDict.Set("CreepInitialOffsetY", Convert.ToInt32(value));

                //レイアウト - 配置するページの回転
                value = DataManager.GetCurrent(246);
                m_Logger.LogWrite("{0} KW={1} 配置するページの回転={2}", MethodBase.GetCurrentMethod().Name, 246, value);
                // The rotation angle goes through UInt16, so only 0 to 65535 is accepted and a
                // negative angle throws.
                modifiedDict.Set("RotationAngle", Convert.ToUInt16(value));

                //レイアウト - 挿入位置
                value = DataManager.GetCurrent(250);
                m_Logger.LogWrite("{0} KW={1} 挿入位置={2}", MethodBase.GetCurrentMethod().Name, 250, value);
                // Unboxing cast to the auto-insert position enum, with the same type requirement
                // as the other enum keys.
                modifiedDict.Set("AutoInsertWhitePaperPosition", (CommonInfoEnum.COMM_AUTOINSERT_POS)value);

                //レイアウト - ページ枠をつける
                value = DataManager.GetCurrent(251);
                m_Logger.LogWrite("{0} KW={1} ページ枠をつける={2}", MethodBase.GetCurrentMethod().Name, 251, value);
                modifiedDict.Set("PageFrame", Convert.ToBoolean(value));

                //レイアウト - 分冊枚数の最大値
                value = DataManager.GetMaxNumberOfFascicle();
                m_Logger.LogWrite("{0} KW={1} 分冊枚数の最大値={2}", MethodBase.GetCurrentMethod().Name, 468, value);
                // The maximum fascicle count is an Int32. Nothing here checks that the fascicle
                // count above stays within it.
                modifiedDict.Set("MaxNumberOfFascicle", Convert.ToInt32(value));

                //レイアウト - リピートを印字可能エリアで自動計算
                value = DataManager.GetCurrent(241);
                m_Logger.LogWrite("{0} KW={1} リピートを印字可能エリアで自動計算={2}", MethodBase.GetCurrentMethod().Name, 241, value);
                modifiedDict.Set("LayoutRepeatAutoCalculatation", Convert.ToBoolean(value));

                //レイアウト - 仕上がりの天地方向
                value = DataManager.GetCurrent(243);
                m_Logger.LogWrite("{0} KW={1} 仕上がりの天地方向={2}", MethodBase.GetCurrentMethod().Name, 243, value);
                // Enum unboxing again, for the finished-rotation setting. The fitting flag below
                // is a plain boolean.
                modifiedDict.Set("FinishedRotate", (CommonInfoEnum.COMM_FINISH_ROTATE)value);

                //レイアウト - フィッティング
                value = DataManager.GetCurrent(244);
                m_Logger.LogWrite("{0} KW={1} フィッティング={2}", MethodBase.GetCurrentMethod().Name, 244, value);
                modifiedDict.Set("Fitting", Convert.ToBoolean(value));

                //レイアウト - フィッティング方法
                value = DataManager.GetCurrent(245);
                m_Logger.LogWrite("{0} KW={1} フィッティング方法={2}", MethodBase.GetCurrentMethod().Name, 245, value);
                // The fitting method is unboxed into its enum, and it is copied whether or not
                // fitting is on.
                modifiedDict.Set("FittingMethod", (CommonInfoEnum.COMM_FITTING)value);

                //レイアウト - サイズオーバー時は処理終了
                value = DataManager.GetCurrent(252);
                m_Logger.LogWrite("{0} KW={1} サイズオーバー時は処理終了={2}", MethodBase.GetCurrentMethod().Name, 252, value);
                modifiedDict.Set("PageSizeErrStop", Convert.ToBoolean(value));

                //レイアウト - ブリード幅
                value = DataManager.GetBleedSize();
                m_Logger.LogWrite("{0} KW={1} ブリード幅={2}", MethodBase.GetCurrentMethod().Name, 460, value);
                // Bleed, virtual page size and binding margin are unsigned.
                modifiedDict.Set("BleedSize", Convert.ToUInt32(value));

                //レイアウト - 仮想ページ幅
                value = DataManager.GetVirtualPageSize();
                m_Logger.LogWrite("{0} KW={1} 仮想ページ幅={2}", MethodBase.GetCurrentMethod().Name, 454, value);
                modifiedDict.Set("VirtualPageSize", Convert.ToUInt32(value));

                //レイアウト - 綴じ幅(ドブ幅)
                value = DataManager.GetBindingMargin();
                m_Logger.LogWrite("{0} KW={1} 綴じ幅(ドブ幅)={2}", MethodBase.GetCurrentMethod().Name, 459, value);
                modifiedDict.Set("BindingMargin", Convert.ToUInt32(value));

                //レイアウト - 背幅
                value = DataManager.GetBackMargin();
                m_Logger.LogWrite("{0} KW={1} 背幅={2}", MethodBase.GetCurrentMethod().Name, 458, value);
                // BackMargin is a signed Int32, unlike the unsigned margins before it, so a
                // negative back width passes here.
                modifiedDict.Set("BackMargin", Convert.ToInt32(value));

                //レイアウト - ギャップ幅(横)
                value = DataManager.GetGapX();
                m_Logger.LogWrite("{0} KW={1} ギャップ幅(横) ={2}", MethodBase.GetCurrentMethod().Name, 464, value);
                // The horizontal and vertical gaps are unsigned.
                modifiedDict.Set("GapX", Convert.ToUInt32(value));

                //レイアウト - ギャップ幅(縦)
                value = DataManager.GetGapY();
                m_Logger.LogWrite("{0} KW={1} ギャップ幅(縦)={2}", MethodBase.GetCurrentMethod().Name, 465, value);
                modifiedDict.Set("GapY", Convert.ToUInt32(value));

                //レイアウト - 背幅にブリードを適用する
                value = DataManager.GetCurrent(248);
                m_Logger.LogWrite("{0} KW={1} 背幅にブリードを適用する={2}", MethodBase.GetCurrentMethod().Name, 248, value);
                modifiedDict.Set("BleedInsert", Convert.ToBoolean(value));

                //レイアウト - 最低余白横
                value = DataManager.GetInvalidSizeWidth();
                m_Logger.LogWrite("{0} KW={1} 最低余白横={2}", MethodBase.GetCurrentMethod().Name, 467, value);
                // The minimum margins are unsigned, width first and then length.
                modifiedDict.Set("InvalidSizeWidth", Convert.ToUInt32(value));

                //レイアウト - 最低余白縦
                value = DataManager.GetInvalidSizeLength();
                m_Logger.LogWrite("{0} KW={1} 最低余白縦={2}", MethodBase.GetCurrentMethod().Name, 466, value);
                modifiedDict.Set("InvalidSizeLength", Convert.ToUInt32(value));

                //レイアウト - 論理ページおもて面配置位置調整(左右)
                value = DataManager.GetLayoutAdjustOffsetFrontX();
                m_Logger.LogWrite("{0} KW={1} 論理ページおもて面配置位置調整(左右)={2}", MethodBase.GetCurrentMethod().Name, 486, value);
                // The four layout offsets, front and back in X and Y, are signed Int32 values, so
                // shifts in either direction pass.
                modifiedDict.Set("LayoutAdjustOffsetFrontX", Convert.ToInt32(value));

                //レイアウト - 論理ページおもて面配置位置調整(上下)
                value = DataManager.GetLayoutAdjustOffsetFrontY();
                m_Logger.LogWrite("{0} KW={1} 論理ページおもて面配置位置調整(上下)={2}", MethodBase.GetCurrentMethod().Name, 487, value);
                modifiedDict.Set("LayoutAdjustOffsetFrontY", Convert.ToInt32(value));

                //レイアウト - 論理ページうら面配置位置調整(左右)
                value = DataManager.GetLayoutAdjustOffsetBackX();
                m_Logger.LogWrite("{0} KW={1} 論理ページうら面配置位置調整(左右)={2}", MethodBase.GetCurrentMethod().Name, 488, value);
                modifiedDict.Set("LayoutAdjustOffsetBackX", Convert.ToInt32(value));

                //レイアウト - 論理ページうら面配置位置調整(上下)
                value = DataManager.GetLayoutAdjustOffsetBackY();
                m_Logger.LogWrite("{0} KW={1} 論理ページうら面配置位置調整(上下)={2}", MethodBase.GetCurrentMethod().Name, 489, value);
                modifiedDict.Set("LayoutAdjustOffsetBackY", Convert.ToInt32(value));

                //レイアウト - 面付け-合紙と例外ページ
                value = DataManager.GetCurrent(279);
                m_Logger.LogWrite("{0} KW={1} 面付け-合紙と例外ページ={2}", MethodBase.GetCurrentMethod().Name, 279, value);
                // Imposition exception page flag. This is the last plain layout key before the
                // binding block.
                modifiedDict.Set("ImpositionExceptionPage", Convert.ToBoolean(value));

                // PPSP-4784
                m_Logger.LogWrite("---> {0} PPSP-4784 Start", MethodBase.GetCurrentMethod().Name);
                //レイアウト - 基本レイアウトファイル名
                value = DataManager.GetLayoutBaseFile();
                // Re-reads the base layout file name and matches it exactly, case-sensitively,
                // against three file names. Each match writes the same five keys: BookBind,
                // BindOrientation, BindTemplate, Duplex and EvenRotate. No match writes none of
                // them. A null name throws here and ends the copy.
                switch (value.ToString ()) {
                    case "SaddleStiching2x1(LeftBinding).json":
                        // 左とじ/下とじ用の初期値を設定する
                        m_Logger.LogWrite("--- 左とじ/下とじ ---");
                        // The two saddle-stitch cases differ only in BindOrientation, which is "0"
                        // here and "1" in the right-binding case. BookBind is "1" for both.
                        modifiedDict.Set("BookBind", "1");
                        modifiedDict.Set("BindOrientation", "0");
                        modifiedDict.Set("BindTemplate", "0");
                        // Duplex is passed as an int, while the keys before it in this case are
                        // strings and the key after it is a bool.
                        modifiedDict.Set("Duplex", 0);
                        modifiedDict.Set("EvenRotate", false);
                        break;
                    case "SaddleStiching2x1(RightBinding).json":
                        // 右とじ/上とじ用の初期値を設定する
                        m_Logger.LogWrite("--- 右とじ/上とじ ---");
                        modifiedDict.Set("BookBind", "1");
                        // The only value that differs from the left-binding case. The other four
                        // keys are the same as there.
                        modifiedDict.Set("BindOrientation", "1");
                        modifiedDict.Set("BindTemplate", "0");
                        modifiedDict.Set("Duplex", 0);
                        modifiedDict.Set("EvenRotate", false);
                        break;
                    case "NUp-1side.json":
                        // 面付け用(Nup)
                        m_Logger.LogWrite("--- Nup ---");
                        // The N-up case uses BookBind "4" and BindOrientation "0". BindTemplate,
                        // Duplex and EvenRotate match the saddle-stitch cases.
                        modifiedDict.Set("BookBind", "4");
                        modifiedDict.Set("BindOrientation", "0");
                        modifiedDict.Set("BindTemplate", "0");
                        modifiedDict.Set("Duplex", 0);
                        modifiedDict.Set("EvenRotate", false);
                        break;
                    // Any other name, including an empty one, leaves the five binding keys
                    // untouched by this method.
                    default:
                        // 何もしない
                        break;
                }
                m_Logger.LogWrite("<--- {0} PPSP-47840 End", MethodBase.GetCurrentMethod().Name);

                //レイアウト - 面付け-フォーム名
                value = DataManager.GetImpositionFormName();
                m_Logger.LogWrite("{0} KW={1} 面付け-フォーム名={2}", MethodBase.GetCurrentMethod().Name, 490, value);
                modifiedDict.Set("ImpositionFormName", value.ToString());

                //レイアウト - 面付け-フォームバックグラウンド消去
                value = DataManager.GetCurrent(271);
                m_Logger.LogWrite("{0} KW={1} 面付け-フォームバックグラウンド消去={2}", MethodBase.GetCurrentMethod().Name, 271, value);
                // The imposition form flags use the boolean rule, and the order and angle below
                // are stored as text.
                modifiedDict.Set("ImpositionEraseWhiteBackground", Convert.ToBoolean(value));

                //レイアウト - 面付け-差込印刷のモード
                value = DataManager.GetCurrent(272);
                m_Logger.LogWrite("{0} KW={1} 面付け-差込印刷のモード={2}", MethodBase.GetCurrentMethod().Name, 272, value);
                modifiedDict.Set("ImpositionVariablePrintMode", Convert.ToBoolean(value));

                //レイアウト - 面付け-フォーム順序
                value = DataManager.GetCurrent(273);
                m_Logger.LogWrite("{0} KW={1} 面付け-フォーム順序={2}", MethodBase.GetCurrentMethod().Name, 273, value);
                modifiedDict.Set("ImpositionFormOrder", value.ToString());

                //レイアウト - 面付け-フォームの回転角
                value = DataManager.GetCurrent(274);
                m_Logger.LogWrite("{0} KW={1} 面付け-フォームの回転角={2}", MethodBase.GetCurrentMethod().Name, 274, value);
                // The angle is stored as text, so a reading of 90 becomes "90" rather than a
                // number.
                modifiedDict.Set("ImpositionFormAngle", value.ToString());

                //レイアウト - 面付け-データ原点からの面付けフォーム位置調整（幅方向）
                value = DataManager.GetImpositionFormPositionWidth();
                m_Logger.LogWrite("{0} KW={1} データ原点からの面付けフォーム位置調整（幅方向）={2}", MethodBase.GetCurrentMethod().Name, 491, value);
                // The form position offsets are signed Int32 values.
                modifiedDict.Set("ImpositionFormPositionWidth", Convert.ToInt32(value));

                //レイアウト - 面付け-データ原点からの面付けフォーム位置調整（長さ方向）
                value = DataManager.GetImpositionFormPositionLength();
                m_Logger.LogWrite("{0} KW={1} データ原点からの面付けフォーム位置調整（長さ方向）={2}", MethodBase.GetCurrentMethod().Name, 492, value);
                modifiedDict.Set("ImpositionFormPositionLength", Convert.ToInt32(value));

                //レイアウト - 面付け-面付けフォームサイズをデータサイズに合わせる
                value = DataManager.GetCurrent(275);
                m_Logger.LogWrite("{0} KW={1} 面付けフォームサイズをデータサイズに合わせる={2}", MethodBase.GetCurrentMethod().Name, 275, value);
                modifiedDict.Set("ImpositionFormFitting", Convert.ToBoolean(value));

                //レイアウト - 面付け・差し込み印刷(奇数ページのみ/偶数ページのみ)
                value = DataManager.GetCurrent(325);
                m_Logger.LogWrite("{0} KW={1} 面付け・差し込み印刷(奇数ページのみ/偶数ページのみ)", MethodBase.GetCurrentMethod().Name, 325, value);
                // Convert.ToString is used here and for the form origin below, so a null reading
                // becomes an empty string instead of stopping the copy.
                modifiedDict.Set("ImpositionFormJobMapping", Convert.ToString(value));

                //レイアウト - 面付け-フォーム位置
                value = DataManager.GetCurrent(336);
                m_Logger.LogWrite("{0} KW={1} 面付け-フォーム位置", MethodBase.GetCurrentMethod().Name, 336, value);
                modifiedDict.Set("ImpositionFormOrigin", Convert.ToString(value));

                //レイアウト - 面付け-フォーム透過合成
                value = DataManager.GetCurrent(338);
                m_Logger.LogWrite("{0} KW={1} 面付け-フォーム透過合成", MethodBase.GetCurrentMethod().Name, 338, value);
                modifiedDict.Set("ImpositionFormTransparentMode", Convert.ToBoolean(value));

                //レイアウト - 面付け-ページ番号モード
                value = DataManager.GetCurrent(260);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号モード={2}", MethodBase.GetCurrentMethod().Name, 260, value);
                // The imposition page-number mode and template are stored as text.
                modifiedDict.Set("ImpositionPaginationMode", value.ToString());

                //レイアウト - 面付け-ページ番号-テンプレート
                value = DataManager.GetImpositionPaginationTemplate();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-テンプレート={2}", MethodBase.GetCurrentMethod().Name, 474, value);
                modifiedDict.Set("ImpositionPaginationTemplate", value.ToString());

                //レイアウト - 面付け-ページ番号-開始ページ
                value = DataManager.GetImpositionPaginationStartPage();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-開始ページ={2}", MethodBase.GetCurrentMethod().Name, 475, value);
                // The start page, end page and start number are independent Int32 keys. Nothing
                // checks that the start page is at most the end page.
                modifiedDict.Set("ImpositionPaginationStartPage", Convert.ToInt32(value));

                //レイアウト - 面付け-ページ番号-終了ページ
                value = DataManager.GetImpositionPaginationEndPage();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-終了ページ={2}", MethodBase.GetCurrentMethod().Name, 476, value);
                modifiedDict.Set("ImpositionPaginationEndPage", Convert.ToInt32(value));

                //レイアウト - 面付け-ページ番号-開始番号
                value = DataManager.GetImpositionPaginationStartNumber();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-開始番号={2}", MethodBase.GetCurrentMethod().Name, 477, value);
                modifiedDict.Set("ImpositionPaginationStartNumber", Convert.ToInt32(value));

                //レイアウト - 面付け-ページ番号-総ページ数を入れる
                value = DataManager.GetCurrent(261);
                m_Logger.LogWrite("{0} KW={1} ページ番号-総ページ数を入れる={2}", MethodBase.GetCurrentMethod().Name, 261, value);
                // The total-page flag uses the boolean rule. The prefix and suffix strings below
                // are copied as text.
                modifiedDict.Set("ImpositionPaginationTotalPagePrint", Convert.ToBoolean(value));

                //レイアウト - 面付け-ページ番号-前置文字列
                value = DataManager.GetImpositionPaginationPreString();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-前置文字列={2}", MethodBase.GetCurrentMethod().Name, 478, value);
                modifiedDict.Set("ImpositionPaginationPreString", value.ToString());

                //レイアウト - 面付け-ページ番号-後置文字列
                value = DataManager.GetImpositionPaginationPostString();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-後置文字列={2}", MethodBase.GetCurrentMethod().Name, 479, value);
                modifiedDict.Set("ImpositionPaginationPostString", value.ToString());

                //レイアウト - 面付け-ページ番号-フォント色
                value = DataManager.GetCurrent(262);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-フォント色={2}", MethodBase.GetCurrentMethod().Name, 262, value);
                // The font colour, background, background colour and the two print positions are
                // unsigned, so each must be a non-negative whole number within uint range.
                modifiedDict.Set("ImpositionPaginationFontColor", Convert.ToUInt32(value));

                //レイアウト - 面付け-ページ番号-背景
                value = DataManager.GetCurrent(263);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-背景={2}", MethodBase.GetCurrentMethod().Name, 263, value);
                modifiedDict.Set("ImpositionPaginationBackground", Convert.ToUInt32(value));

                //レイアウト - 面付け-ページ番号-背景色
                value = DataManager.GetCurrent(264);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-背景色={2}", MethodBase.GetCurrentMethod().Name, 264, value);
                modifiedDict.Set("ImpositionPaginationBackgroundColor", Convert.ToUInt32(value));

                //レイアウト - 面付け-ページ番号-印字位置おもて面
                value = DataManager.GetCurrent(265);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-印字位置おもて面={2}", MethodBase.GetCurrentMethod().Name, 265, value);
                modifiedDict.Set("ImpositionPaginationFrontPosition", Convert.ToUInt32(value));

                //レイアウト - 面付け-ページ番号-印字位置うら面
                value = DataManager.GetCurrent(266);
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-印字位置うら面={2}", MethodBase.GetCurrentMethod().Name, 266, value);
                modifiedDict.Set("ImpositionPaginationBackPosition", Convert.ToUInt32(value));

                //レイアウト - 面付け-ページ番号-ページ端からの距離（X）
                value = DataManager.GetImpositionPaginationDistanceX();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-ページ端からの距離（X）={2}", MethodBase.GetCurrentMethod().Name, 480, value);
                // The distances from the page edge are signed Int32 values.
                modifiedDict.Set("ImpositionPaginationDistanceX", Convert.ToInt32(value));

                //レイアウト - 面付け-ページ番号-ページ端からの距離（Y）
                value = DataManager.GetImpositionPaginationDistanceY();
                m_Logger.LogWrite("{0} KW={1} 面付け-ページ番号-ページ端からの距離（Y）={2}", MethodBase.GetCurrentMethod().Name, 481, value);
                modifiedDict.Set("ImpositionPaginationDistanceY", Convert.ToInt32(value));

                //レイアウト - 面付け-ウォーターマーク挿入
                value = DataManager.GetCurrent(276);
                m_Logger.LogWrite("{0} KW={1} 面付け-ウォーターマーク挿入={2}", MethodBase.GetCurrentMethod().Name, 276, value);
                // The watermark flag is a boolean. Its name, position and order below are text and
                // are copied whether the flag is on or off.
                modifiedDict.Set("ImpositionWaterMark", Convert.ToBoolean(value));

                //レイアウト - 面付け-ウォーターマーク名
                value = DataManager.GetImpositionWaterMarkName();
                m_Logger.LogWrite("{0} KW={1} 面付け-ウォーターマーク名={2}", MethodBase.GetCurrentMethod().Name, 493, value);
                modifiedDict.Set("ImpositionWaterMarkName", value.ToString());

                //レイアウト - 面付け-ウォーターマーク位置
                value = DataManager.GetCurrent(277);
                m_Logger.LogWrite("{0} KW={1} 面付け-ウォーターマーク位置={2}", MethodBase.GetCurrentMethod().Name, 277, value);
                modifiedDict.Set("ImpositionWaterMarkPosition", value.ToString());

                //レイアウト - 面付け-ウォーターマーク順序
                value = DataManager.GetCurrent(278);
                m_Logger.LogWrite("{0} KW={1} 面付け-ウォーターマーク順序={2}", MethodBase.GetCurrentMethod().Name, 278, value);
                modifiedDict.Set("ImpositionWaterMarkOrder", value.ToString());

                //レイアウト - 面付け-１枚目の用紙トレイ(2x1中とじ)
                value = DataManager.GetCurrent(267);
                m_Logger.LogWrite("{0} KW={1} 面付け-１枚目の用紙トレイ(2x1中とじ)={2}", MethodBase.GetCurrentMethod().Name, 267, value);
                // The cover (first sheet) tray group and the body tray group each store tray,
                // media tray and media type as Int32 and the media name as text.
                modifiedDict.Set("Imposition1stTray", Convert.ToInt32(value));

                //レイアウト - 面付け-2x1中とじオプション-表紙用トレイ-メディアトレイ
                value = DataManager.GetCurrent(294);
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-表紙用トレイ-メディアトレイ={2}", MethodBase.GetCurrentMethod().Name, 294, value);
                modifiedDict.Set("Imposition1stMediaTray", Convert.ToInt32(value));

                //レイアウト - 面付け-2x1中とじオプション-表紙用トレイ-メディアタイプ
                value = DataManager.GetCurrent(293);
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-表紙用トレイ-メディアタイプ={2}", MethodBase.GetCurrentMethod().Name, 293, value);
                modifiedDict.Set("Imposition1stMediaType", Convert.ToInt32(value));

                //レイアウト - 面付け-2x1中とじオプション-表紙用トレイ-メディア名
                value = DataManager.GetImposition1stStkName();
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-表紙用トレイ-メディア名={2}", MethodBase.GetCurrentMethod().Name, 502, value);
                modifiedDict.Set("Imposition1stMediaName", value.ToString());

                //レイアウト - 面付け-２枚目以降の用紙トレイ(2x1中とじ)
                value = DataManager.GetCurrent(268);
                m_Logger.LogWrite("{0} KW={1} 面付け-２枚目以降の用紙トレイ(2x1中とじ)={2}", MethodBase.GetCurrentMethod().Name, 268, value);
                // The body-tray group repeats the first-sheet pattern with keywords 268, 296 and
                // 295 and a name logged as 503.
                modifiedDict.Set("ImpositionOtherTray", Convert.ToInt32(value));

                //レイアウト - 面付け-2x1中とじオプション-本文用トレイ-メディアトレイ
                value = DataManager.GetCurrent(296);
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-本文用トレイ-メディアトレイ={2}", MethodBase.GetCurrentMethod().Name, 296, value);
                modifiedDict.Set("ImpositionOtherMediaTray", Convert.ToInt32(value));

                //レイアウト - 面付け-2x1中とじオプション-本文用トレイ-メディアタイプ
                value = DataManager.GetCurrent(295);
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-本文用トレイ-メディアタイプ={2}", MethodBase.GetCurrentMethod().Name, 295, value);
                modifiedDict.Set("ImpositionOtherMediaType", Convert.ToInt32(value));

                //レイアウト - 面付け-2x1中とじオプション-本文用トレイ-メディア名
                value = DataManager.GetImpositionOtherStkName();
                m_Logger.LogWrite("{0} KW={1} 面付け-2x1中とじオプション-本文用トレイ-メディア名={2}", MethodBase.GetCurrentMethod().Name, 503, value);
                modifiedDict.Set("ImpositionOtherMediaName", value.ToString());

                //レイアウト - ページ番号モード
                value = DataManager.GetCurrent(87);
                m_Logger.LogWrite("{0} KW={1} ページ番号モード={2}", MethodBase.GetCurrentMethod().Name, 87, value);
                // This general page-number group repeats the imposition page-number group above
                // key for key, without the Imposition prefix. It uses keywords 87 to 93 and 369 to
                // 376, with the same conversions for each key.
                modifiedDict.Set("PaginationMode", value.ToString());

                //レイアウト - ページ番号-テンプレート
                value = DataManager.GetPaginationTemplate();
                m_Logger.LogWrite("{0} KW={1} ページ番号-テンプレート={2}", MethodBase.GetCurrentMethod().Name, 369, value);
                modifiedDict.Set("PaginationTemplate", value.ToString());

                //レイアウト - ページ番号-開始ページ
                value = DataManager.GetPaginationStartPage();
                m_Logger.LogWrite("{0} KW={1} ページ番号-開始ページ={2}", MethodBase.GetCurrentMethod().Name, 370, value);
                // Same independence as the imposition start and end pages: no ordering is enforced
                // between the two.
                modifiedDict.Set("PaginationStartPage", Convert.ToInt32(value));

                //レイアウト - ページ番号-終了ページ
                value = DataManager.GetPaginationEndPage();
                m_Logger.LogWrite("{0} KW={1} ページ番号-終了ページ={2}", MethodBase.GetCurrentMethod().Name, 371, value);
                modifiedDict.Set("PaginationEndPage", Convert.ToInt32(value));

                //レイアウト - ページ番号-開始番号
                value = DataManager.GetPaginationStartNumber();
                m_Logger.LogWrite("{0} KW={1} ページ番号-開始番号={2}", MethodBase.GetCurrentMethod().Name, 372, value);
                modifiedDict.Set("PaginationStartNumber", Convert.ToInt32(value));

                //レイアウト - ページ番号-総ページ数を入れる
                value = DataManager.GetCurrent(88);
                m_Logger.LogWrite("{0} KW={1} ページ番号-総ページ数を入れる={2}", MethodBase.GetCurrentMethod().Name, 88, value);
                modifiedDict.Set("PaginationTotalPagePrint", Convert.ToBoolean(value));

                //レイアウト - ページ番号-前置文字列
                value = DataManager.GetPaginationPreString();
                m_Logger.LogWrite("{0} KW={1} ページ番号-前置文字列={2}", MethodBase.GetCurrentMethod().Name, 373, value);
                modifiedDict.Set("PaginationPreString", value.ToString());

                //レイアウト - ページ番号-後置文字列
                value = DataManager.GetPaginationPostString();
                m_Logger.LogWrite("{0} KW={1} ページ番号-後置文字列={2}", MethodBase.GetCurrentMethod().Name, 374, value);
                modifiedDict.Set("PaginationPostString", value.ToString());

                //レイアウト - ページ番号-フォント色
                value = DataManager.GetCurrent(89);
                m_Logger.LogWrite("{0} KW={1} ページ番号-フォント色={2}", MethodBase.GetCurrentMethod().Name, 89, value);
                // Colour and position values are unsigned here too, so a negative reading stops
                // the copy.
                modifiedDict.Set("PaginationFontColor", Convert.ToUInt32(value));

                //レイアウト - ページ番号-背景
                value = DataManager.GetCurrent(90);
                m_Logger.LogWrite("{0} KW={1} ページ番号-背景={2}", MethodBase.GetCurrentMethod().Name, 90, value);
                modifiedDict.Set("PaginationBackground", Convert.ToUInt32(value));

                //レイアウト - ページ番号-背景色
                value = DataManager.GetCurrent(91);
                m_Logger.LogWrite("{0} KW={1} ページ番号-背景色={2}", MethodBase.GetCurrentMethod().Name, 91, value);
                modifiedDict.Set("PaginationBackgroundColor", Convert.ToUInt32(value));

                //レイアウト - ページ番号-印字位置おもて面
                value = DataManager.GetCurrent(92);
                m_Logger.LogWrite("{0} KW={1} ページ番号-印字位置おもて面={2}", MethodBase.GetCurrentMethod().Name, 92, value);
                modifiedDict.Set("PaginationFrontPosition", Convert.ToUInt32(value));

                //レイアウト - ページ番号-印字位置うら面
                value = DataManager.GetCurrent(93);
                m_Logger.LogWrite("{0} KW={1} ページ番号-印字位置うら面={2}", MethodBase.GetCurrentMethod().Name, 93, value);
                modifiedDict.Set("PaginationBackPosition", Convert.ToUInt32(value));

                //レイアウト - ページ番号-ページ端からの距離（X）
                value = DataManager.GetPaginationDistanceX();
                m_Logger.LogWrite("{0} KW={1} ページ番号-ページ端からの距離（X）={2}", MethodBase.GetCurrentMethod().Name, 375, value);
                // Signed distances, matching the imposition group.
                modifiedDict.Set("PaginationDistanceX", Convert.ToInt32(value));

                //レイアウト - ページ番号-ページ端からの距離（Y）
                value = DataManager.GetPaginationDistanceY();
                m_Logger.LogWrite("{0} KW={1} ページ番号-ページ端からの距離（Y）={2}", MethodBase.GetCurrentMethod().Name, 376, value);
                modifiedDict.Set("PaginationDistanceY", Convert.ToInt32(value));

                //レイアウト - 差込印刷のモード
                value = DataManager.GetCurrent(82);
                m_Logger.LogWrite("{0} KW={1} 差込印刷のモード={2}", MethodBase.GetCurrentMethod().Name, 82, value);
                // The form settings from here to the form transparency flag mirror the imposition
                // form settings above. They use the same conversions, in a slightly different
                // order, under keys without the Imposition prefix.
                modifiedDict.Set("VariablePrintMode", Convert.ToBoolean(value));

                //差し込み情報-フォーム名
                value = DataManager.GetFormName();
                m_Logger.LogWrite("{0} KW={1} フォーム名={2}", MethodBase.GetCurrentMethod().Name, 366, value);
                modifiedDict.Set("FormName", value.ToString());

                //レイアウト - バックグラウンド消去
                value = DataManager.GetCurrent(83);
                m_Logger.LogWrite("{0} KW={1} バックグラウンド消去={2}", MethodBase.GetCurrentMethod().Name, 83, value);
                modifiedDict.Set("EraseWhiteBackground", Convert.ToBoolean(value));

                //差し込み情報-フォーム順序
                value = DataManager.GetCurrent(84);
                m_Logger.LogWrite("{0} KW={1} フォームの順序={2}", MethodBase.GetCurrentMethod().Name, 84, value);
                modifiedDict.Set("FormOrder", value.ToString());

                //差し込み情報-フォーム回転
                value = DataManager.GetCurrent(85);
                m_Logger.LogWrite("{0} KW={1} フォームの回転角={2}", MethodBase.GetCurrentMethod().Name, 85, value);
                modifiedDict.Set("FormAngle", value.ToString());

                //レイアウト - データ原点からのフォーム位置調整（幅方向）
                value = DataManager.GetFormPositionWidth();
                m_Logger.LogWrite("{0} KW={1} データ原点からのフォーム位置調整（幅方向）={2}", MethodBase.GetCurrentMethod().Name, 367, value);
                // Signed form offsets in the width and length directions.
                modifiedDict.Set("FormPositionWidth", Convert.ToInt32(value));

                //レイアウト - データ原点からのフォーム位置調整（長さ方向）
                value = DataManager.GetFormPositionLength();
                m_Logger.LogWrite("{0} KW={1} データ原点からのフォーム位置調整（長さ方向）={2}", MethodBase.GetCurrentMethod().Name, 368, value);
                modifiedDict.Set("FormPositionLength", Convert.ToInt32(value));

                //レイアウト - フォームサイズをデータサイズに合わせる
                value = DataManager.GetCurrent(86);
                m_Logger.LogWrite("{0} KW={1} フォームサイズをデータサイズに合わせる={2}", MethodBase.GetCurrentMethod().Name, 86, value);
                modifiedDict.Set("FormFitting", Convert.ToBoolean(value));

                //レイアウト - 論理フォームとジョブのページ配置
                value = DataManager.GetCurrent(324);
                m_Logger.LogWrite("{0} KW={1} 論理フォームとジョブのページ配置", MethodBase.GetCurrentMethod().Name, 324, value);
                // Convert.ToString again, so a null mapping or origin reading becomes an empty
                // string.
                modifiedDict.Set("FormJobMapping", Convert.ToString(value));

                //差し込み情報-フォーム配置基準位置
                value = DataManager.GetCurrent(335);
                m_Logger.LogWrite("{0} KW={1} フォーム位置", MethodBase.GetCurrentMethod().Name, 335, value);
                modifiedDict.Set("FormOrigin", Convert.ToString(value));

                //レイアウト - フォーム透過合成
                value = DataManager.GetCurrent(337);
                m_Logger.LogWrite("{0} KW={1} フォーム透過合成", MethodBase.GetCurrentMethod().Name, 337, value);
                modifiedDict.Set("FormTransparentMode", Convert.ToBoolean(value));

                //レイアウト - ウォーターマーク挿入
                value = DataManager.GetCurrent(94);
                m_Logger.LogWrite("{0} KW={1} ウォーターマーク挿入={2}", MethodBase.GetCurrentMethod().Name, 94, value);
                // The general watermark group mirrors the imposition watermark group: a flag, then
                // the name, position and order as text.
                modifiedDict.Set("WaterMark", Convert.ToBoolean(value));

                //レイアウト - ウォーターマーク名
                value = DataManager.GetWaterMarkName();
                m_Logger.LogWrite("{0} KW={1} ウォーターマーク挿入-ウォーターマーク名={2}", MethodBase.GetCurrentMethod().Name, 377, value);
                modifiedDict.Set("WaterMarkName", value.ToString());

                //レイアウト - ウォーターマーク挿入-位置
                value = DataManager.GetCurrent(95);
                m_Logger.LogWrite("{0} KW={1} ウォーターマーク挿入-位置={2}", MethodBase.GetCurrentMethod().Name, 95, value);
                modifiedDict.Set("WaterMarkPosition", value.ToString());

                //レイアウト - ウォーターマーク挿入-順序
                value = DataManager.GetCurrent(96);
                m_Logger.LogWrite("{0} KW={1} ウォーターマーク挿入-順序={2}", MethodBase.GetCurrentMethod().Name, 96, value);
                modifiedDict.Set("WaterMarkOrder", value.ToString());

                //レイアウト - カラーパッチを付ける
                value = DataManager.GetCurrent(75);
                m_Logger.LogWrite("{0} KW={1} カラーパッチを付ける={2}", MethodBase.GetCurrentMethod().Name, 75, value);
                // Each memo overlay has a flag and a file name, and the file name is copied
                // whether the flag is on or off.
                modifiedDict.Set("ColorPatch", Convert.ToBoolean(value));

                //レイアウト - カラーパッチファイル
                value = DataManager.GetColorPatchFile();
                m_Logger.LogWrite("{0} KW={1} カラーパッチファイル={2}", MethodBase.GetCurrentMethod().Name, 360, value);
                modifiedDict.Set("ColorPatchFile", value.ToString());

                //レイアウト - オプションメモを付ける
                value = DataManager.GetCurrent(76);
                m_Logger.LogWrite("{0} KW={1} オプションメモを付ける={2}", MethodBase.GetCurrentMethod().Name, 76, value);
                modifiedDict.Set("OptionMemo", Convert.ToBoolean(value));

                //レイアウト - オプションメモファイル
                value = DataManager.GetOptionMemoFile();
                m_Logger.LogWrite("{0} KW={1} オプションメモファイル={2}", MethodBase.GetCurrentMethod().Name, 361, value);
                modifiedDict.Set("OptionMemoFile", value.ToString());

                //レイアウト - カスタムメモを付ける
                value = DataManager.GetCurrent(77);
                m_Logger.LogWrite("{0} KW={1} カスタムメモを付ける={2}", MethodBase.GetCurrentMethod().Name, 77, value);
                modifiedDict.Set("CustomMemo", Convert.ToBoolean(value));

                //レイアウト - カスタムメモファイル
                value = DataManager.GetCustomMemoFile();
                m_Logger.LogWrite("{0} KW={1} カスタムメモファイル={2}", MethodBase.GetCurrentMethod().Name, 362, value);
                modifiedDict.Set("CustomMemoFile", value.ToString());

                //レイアウト - メモ書き-コメント
                value = DataManager.GetCurrent(78);
                m_Logger.LogWrite("{0} KW={1} メモ書き-コメント={2}", MethodBase.GetCurrentMethod().Name, 78, value);
                // The memo comment flag is a boolean, while the content, colour, font name,
                // position and basis are text. Only the font size is an Int32.
                modifiedDict.Set("MemoComment", Convert.ToBoolean(value));

                //レイアウト - メモ書き-コメント内容
                value = DataManager.GetMemoCommentContent();
                m_Logger.LogWrite("{0} KW={1} メモ書き-コメント内容={2}", MethodBase.GetCurrentMethod().Name, 363, value);
                modifiedDict.Set("MemoCommentContent", value.ToString());

                //レイアウト - メモ書き-文字色
                value = DataManager.GetCurrent(79);
                m_Logger.LogWrite("{0} KW={1} メモ書き-文字色={2}", MethodBase.GetCurrentMethod().Name, 79, value);
                modifiedDict.Set("MemoColor", value.ToString());

                //レイアウト - メモ書き-フォント名
                value = DataManager.GetMemoFontName();
                m_Logger.LogWrite("{0} KW={1} メモ書き-フォント名={2}", MethodBase.GetCurrentMethod().Name, 364, value);
                modifiedDict.Set("MemoFontName", value.ToString());

                //レイアウト - メモ書き-フォントサイズ
                value = DataManager.GetMemoFontSize();
                m_Logger.LogWrite("{0} KW={1} メモ書き-フォントサイズ={2}", MethodBase.GetCurrentMethod().Name, 365, value);
                // The font size goes through Convert.ToInt32, so a fractional size is rounded half
                // to even.
                modifiedDict.Set("MemoFontSize", Convert.ToInt32(value));

                //レイアウト - メモ書きの位置
                value = DataManager.GetCurrent(80);
                m_Logger.LogWrite("{0} KW={1} メモ書きの位置={2}", MethodBase.GetCurrentMethod().Name, 80, value);
                modifiedDict.Set("MemoPosition", value.ToString());

                //レイアウト - メモ書きの位置の基準
                value = DataManager.GetCurrent(81);
                m_Logger.LogWrite("{0} KW={1} メモ書きの位置の基準={2}", MethodBase.GetCurrentMethod().Name, 81, value);
                modifiedDict.Set("MemoPositionBasis", value.ToString());

                //カラー・イメージクオリティ - カラーモード
                value = DataManager.GetCurrent(137);
                m_Logger.LogWrite("{0} KW={1} カラーモード={2}", MethodBase.GetCurrentMethod().Name, 137, value);
                // The colour mode is stored as text from keyword 137.
                modifiedDict.Set("ColorMode", value.ToString());

                //カスタム色変換-CMYK色補正
                value = DataManager.GetCurrent(185);
                m_Logger.LogWrite("{0} KW={1} CMYK色補正={2}", MethodBase.GetCurrentMethod().Name, 185, value);
                modifiedDict.Set("CmykColorCorrection", Convert.ToBoolean(value));

                //カスタム色変換-CMYK色補正プロファイル種類
                value = DataManager.GetCurrent(186);
                m_Logger.LogWrite("{0} KW={1} CMYK色補正プロファイル種類={2}", MethodBase.GetCurrentMethod().Name, 186, value);
                // The CMYK correction profile type is text here, while its RGB counterpart further
                // down is converted to Int32.
                modifiedDict.Set("CmykColorCorrectionProfileType", value.ToString());

                //カスタム色変換-CMYKデバイスリンクプロファイル
                value = DataManager.GetCmykDeviceLinkProfile();
                m_Logger.LogWrite("{0} KW={1} CMYKデバイスリンクプロファイル={2}", MethodBase.GetCurrentMethod().Name, 415, value);
                // The device-link profile name is copied as text from a dedicated getter.
                modifiedDict.Set("CmykDeviceLinkProfile", value.ToString());

                //カスタム色変換-CMYKソース - 画像用プロファイル種類
                value = DataManager.GetCurrent(190);
                m_Logger.LogWrite("{0} KW={1} CMYKソース - 画像用プロファイル種類={2}", MethodBase.GetCurrentMethod().Name, 190, value);
                modifiedDict.Set("CmykImageProfileType", value.ToString());

                //カスタム色変換 - プロファイルを高速に作成する
                value = DataManager.GetCurrent(187);
                m_Logger.LogWrite("{0} KW={1} CMYK - プロファイルを高速に作成する={2}", MethodBase.GetCurrentMethod().Name, 187, value);
                modifiedDict.Set("CmykQuickProfileGeneration", Convert.ToBoolean(value));

                //カスタム色変換-CMYKソース - 画像用プロファイル名
                value = DataManager.GetCmykImageProfileName();
                m_Logger.LogWrite("{0} KW={1} CMYKソース - 埋め込み優先指定={2}", MethodBase.GetCurrentMethod().Name, 416, value);
                // The image profile name is stored as text, next to the profile type and the
                // embedded-profile priority flag.
                modifiedDict.Set("CmykImageProfileName", value.ToString());

                //カスタム色変換-CMYKソース - 埋め込み優先指定
                value = DataManager.GetCurrent(189);
                m_Logger.LogWrite("{0} KW={1} CMYKソース - 埋め込み優先指定={2}", MethodBase.GetCurrentMethod().Name, 189, value);
                modifiedDict.Set("CmykMakeUpPriority", Convert.ToBoolean(value));

                //カスタム色変換 - CMYK出力インテント
                value = DataManager.GetCurrent(183);
                m_Logger.LogWrite("{0} KW={1} CMYK出力インテント={2}", MethodBase.GetCurrentMethod().Name, 183, value);
                // The rendering intent is stored as text.
                modifiedDict.Set("CmykRenderingIntent", value.ToString());

                //カスタム色変換 - PDF/Xの出力インテントを使用する
                value = DataManager.GetCurrent(188);
                m_Logger.LogWrite("{0} KW={1} PDF/Xの出力インテントを使用する={2}", MethodBase.GetCurrentMethod().Name, 188, value);
                modifiedDict.Set("PdfXIntent", Convert.ToBoolean(value));

                //カスタム色変換 - 原稿のRGBレンダリングインテントを優先する
                value = DataManager.GetUsePdlRgbRenderingIntent();
                m_Logger.LogWrite("{0} KW={1} 原稿のRGBレンダリングインテントを優先する={2}", MethodBase.GetCurrentMethod().Name, 418, value);
                // The two dedicated rendering-intent getters feed boolean keys by the same
                // zero-versus-nonzero rule as the keyword reads.
                modifiedDict.Set("UsePdlRgbRenderingIntent", Convert.ToBoolean(value));

                //カスタム色変換 - 原稿のCMYKレンダリングインテントを優先する
                value = DataManager.GetUsePdlCmykRenderingIntent();
                m_Logger.LogWrite("{0} KW={1} 原稿のCMYKレンダリングインテントを優先する={2}", MethodBase.GetCurrentMethod().Name, 419, value);
                modifiedDict.Set("UsePdlCmykRenderingIntent", Convert.ToBoolean(value));

                //カスタム色変換-RGBソース - CMYKソースへ変換
                value = DataManager.GetConvertCmyk();
                m_Logger.LogWrite("{0} KW={1} RGBソース - CMYKソースへ変換={2}", MethodBase.GetCurrentMethod().Name, 420, value);
                modifiedDict.Set("ConvertCmyk", Convert.ToBoolean(value));

                //カスタム色変換 - オーバープリント部分の画質を優先する
                value = DataManager.GetCmykColorCorrectionSystem();
                m_Logger.LogWrite("{0} KW={1} オーバープリント部分の画質を優先する={2}", MethodBase.GetCurrentMethod().Name, 421, value);
                // The raw reading is converted to uint first so that the bit flip below works on a
                // number. A negative or non-numeric reading throws here.
                uint check = Convert.ToUInt32(value);
                // XOR with 1 flips only the lowest bit. 0 becomes 1 and 1 becomes 0, so a
                // two-state flag is inverted, while 2 becomes 3 and 3 becomes 2.
                check ^= 1;
                // Logged a second time under the same label, this time after the flip, so the log
                // shows both the raw and the inverted value.
                m_Logger.LogWrite("{0} KW={1} オーバープリント部分の画質を優先する={2}", MethodBase.GetCurrentMethod().Name, 421, check);
                // Convert.ToBoolean on the flipped uint is true for any nonzero result. A reading
                // of 0 stores true, 1 stores false, and 2 or 3 both store true.
                modifiedDict.Set("CmykColorCorrectionSystem", Convert.ToBoolean(check));

                //カスタム色変換 - 分冊オフセット
                value = DataManager.GetFascicleOffset();
                m_Logger.LogWrite("{0} KW={1} 分冊オフセット={2}", MethodBase.GetCurrentMethod().Name, 422, value);
                modifiedDict.Set("FascicleOffset", Convert.ToBoolean(value));

                //カスタム色変換 - ジョブプロパティシートをプリントする
                value = DataManager.GetJobPropSheetPrint();
                m_Logger.LogWrite("{0} KW={1} ジョブプロパティシートをプリントする={2}", MethodBase.GetCurrentMethod().Name, 423, value);
                modifiedDict.Set("JobPropSheetPrint", Convert.ToBoolean(value));

                //カスタム色変換 - エッジ濃度の補正レベル
                value = DataManager.GetEdgeDensityLevel();
                m_Logger.LogWrite("{0} KW={1} エッジ濃度の補正レベル={2}", MethodBase.GetCurrentMethod().Name, 424, value);
                // The edge density level is unsigned. The matching on/off flag is read much later
                // in the image-quality section.
                modifiedDict.Set("EdgeDensityLevel", Convert.ToUInt32(value));

                //カスタム色変換 - CMYK-黒点の補正を行う
                value = DataManager.GetCurrent(318);
                m_Logger.LogWrite("{0} KW={1} CMYK-黒点の補正を行う={2}", MethodBase.GetCurrentMethod().Name, 318, value);
                modifiedDict.Set("CmykBlackPointCompensation", Convert.ToBoolean(value));

                //カスタム色変換-CMYK処理条件の基準
                value = DataManager.GetCmykProfileEnvBase();
                m_Logger.LogWrite("{0} KW={1} CMYK処理条件の基準={2}", MethodBase.GetCurrentMethod().Name, 539, value);
                // The CMYK condition base is unsigned, while K preservation and K reset below are
                // booleans.
                modifiedDict.Set("CmykProfileEnvBase", Convert.ToUInt32(value));

                //カスタム色変換-CMYK処理条件の基準-K保存（墨版保持）
                value = DataManager.GetCmykKPreservation();
                m_Logger.LogWrite("{0} KW={1}K保存（墨版保持）={2}", MethodBase.GetCurrentMethod().Name, 540, value);
                modifiedDict.Set("CmykKPreservation", Convert.ToBoolean(value));

                //カスタム色変換-CMYK処理条件の基準-印刷K単色→プリンタK単色再現
                value = DataManager.GetCmykKReset();
                m_Logger.LogWrite("{0} KW={1} 印刷K単色→プリンタK単色再現={2}", MethodBase.GetCurrentMethod().Name, 541, value);
                modifiedDict.Set("CmykKReset", Convert.ToBoolean(value));

                //カスタム色変換-CMYK処理条件の基準-印刷Ｋ１００％再現保証
                value = DataManager.GetCmykK100Reset();
                m_Logger.LogWrite("{0} KW={1} 印刷K100%再現保証={2}", MethodBase.GetCurrentMethod().Name, 542, value);
                // CmykK100Reset is stored as UInt32, not as a flag like its neighbours, so
                // readings above 1 keep their value.
                modifiedDict.Set("CmykK100Reset", Convert.ToUInt32(value));

                //カスタム色変換-CMYK処理条件の基準-Gamut圧縮方式
                value = DataManager.GetCmykMapIntent();
                m_Logger.LogWrite("{0} KW={1} Gamut圧縮方式={2}", MethodBase.GetCurrentMethod().Name, 543, value);
                // The gamut mapping choice is unsigned.
                modifiedDict.Set("CmykMapIntent", Convert.ToUInt32(value));

                //カスタム色変換 - RGB色補正
                value = DataManager.GetCurrent(149);
                m_Logger.LogWrite("{0} KW={1} RGB色補正={2}", MethodBase.GetCurrentMethod().Name, 149, value);
                modifiedDict.Set("RgbColorCorrection", Convert.ToBoolean(value));

                //カスタム色変換 - RGB色補正（ImageとTextを区別しない場合、これを使用）
                value = DataManager.GetCurrent(151);
                m_Logger.LogWrite("{0} KW={1} RGB色補正（ImageとTextを区別しない場合、これを使用）={2}", MethodBase.GetCurrentMethod().Name, 151, value);
                // The RGB correction mode, its custom name, gamma and white point are all copied
                // as text.
                modifiedDict.Set("RgbImageCcMode", value.ToString());

                //カスタム色変換 - RGB色補正カスタム名(画像用)
                value = DataManager.GetRgbImageCcModeCustomName();
                m_Logger.LogWrite("{0} KW={1} RGB色補正カスタム名(画像用)={2}", MethodBase.GetCurrentMethod().Name, 412, value);
                modifiedDict.Set("RgbImageCcModeCustomName", value.ToString());

                //カスタム色変換 - RGBガンマ補正(画像用)
                value = DataManager.GetCurrent(153);
                m_Logger.LogWrite("{0} KW={1} RGBガンマ補正(画像用) ={2}", MethodBase.GetCurrentMethod().Name, 153, value);
                modifiedDict.Set("RgbImageGamma", value.ToString());

                //カスタム色変換 - RGBホワイトポイント(画像用)
                value = DataManager.GetCurrent(154);
                m_Logger.LogWrite("{0} KW={1} RGBホワイトポイント(画像用) ={2}", MethodBase.GetCurrentMethod().Name, 154, value);
                modifiedDict.Set("RgbImageWhitePoint", value.ToString());

                //カスタム色変換 - RGBソース - 埋め込み優先指定
                value = DataManager.GetCurrent(184);
                m_Logger.LogWrite("{0} KW={1} RGBソース - 埋め込み優先指定 ={2}", MethodBase.GetCurrentMethod().Name, 184, value);
                modifiedDict.Set("RgbMakeUpPriority", Convert.ToBoolean(value));

                //カスタム色変換 - RGB出力インテント
                value = DataManager.GetCurrent(182);
                m_Logger.LogWrite("{0} KW={1} RGB出力インテント ={2}", MethodBase.GetCurrentMethod().Name, 182, value);
                modifiedDict.Set("RgbRenderingIntent", value.ToString());

                //カスタム色変換 - RGBカラー補正種類
                value = DataManager.GetCurrent(150);
                m_Logger.LogWrite("{0} KW={1} RGB色補正プロファイル種類={2}", MethodBase.GetCurrentMethod().Name, 150, value);
                // The RGB profile type is an Int32, unlike the CMYK profile type, which is stored
                // as text.
                modifiedDict.Set("RgbColorCorrectionProfileType", Convert.ToInt32(value));

                //カスタム色変換 - RGBデバイスリンクプロファイル
                value = DataManager.GetRgbDeviceLinkProfile();
                m_Logger.LogWrite("{0} KW={1} RGBデバイスリンクプロファイル={2}", MethodBase.GetCurrentMethod().Name, 411, value);
                modifiedDict.Set("RgbDeviceLinkProfile", value.ToString());

                //カスタム色変換 - RGBソース - 画像用プロファイル種類
                value = DataManager.GetCurrent(152);
                m_Logger.LogWrite("{0} KW={1} RGBソース - 画像用プロファイル種類 ={2}", MethodBase.GetCurrentMethod().Name, 152, value);
                // The RGB image profile type is an Int32 as well.
                modifiedDict.Set("RgbImageProfileType", Convert.ToInt32(value));

                //カスタム色変換 - 黄色をプリンターのY純色で再現する
                value = DataManager.GetCurrent(316);
                m_Logger.LogWrite("{0} KW={1} 黄色をプリンターのY純色で再現する={2}", MethodBase.GetCurrentMethod().Name, 316, value);
                modifiedDict.Set("PreserveYellowPrimary", Convert.ToBoolean(value));

                //カスタム色変換 - RGB-黒点の補正を行う
                value = DataManager.GetCurrent(317);
                m_Logger.LogWrite("{0} KW={1} RGB-黒点の補正を行う={2}", MethodBase.GetCurrentMethod().Name, 317, value);
                modifiedDict.Set("RgbBlackPointCompensation", Convert.ToBoolean(value));

                //カスタム色変換 - 写真画像の補正(画像用)
                value = DataManager.GetCurrent(155);
                m_Logger.LogWrite("{0} KW={1} 写真画質の自動補正(画像用)={2}", MethodBase.GetCurrentMethod().Name, 155, value);
                // Photo auto-correction is unsigned, while the photo type and texture type below
                // are text.
                modifiedDict.Set("ImagePhotoAutoCorrection", Convert.ToUInt32(value));

                //カスタム色変換 - 写真の種類(画像用)
                value = DataManager.GetCurrent(156);
                m_Logger.LogWrite("{0} KW={1} 写真の種類(画像用)={2}", MethodBase.GetCurrentMethod().Name, 156, value);
                modifiedDict.Set("ImagePhotoType", value.ToString());

                //カスタム色変換 - 質感補正(画像用)
                value = DataManager.GetCurrent(157);
                m_Logger.LogWrite("{0} KW={1} 質感補正(画像用)={2}", MethodBase.GetCurrentMethod().Name, 157, value);
                modifiedDict.Set("ImagePhotoTextureType", value.ToString());

                //カスタム色変換 - 分割画像を合成(画像用)
                value = DataManager.GetCurrent(158);
                m_Logger.LogWrite("{0} KW={1} 分割画像を合成(画像用)={2}", MethodBase.GetCurrentMethod().Name, 158, value);
                // The divided-image, white-balance, skin and sky corrections are separate
                // booleans.
                modifiedDict.Set("ImageComposeDividedImage", Convert.ToBoolean(value));

                //カスタム色変換 - 自動ホワイトバランス調整(画像用)
                value = DataManager.GetCurrent(159);
                m_Logger.LogWrite("{0} KW={1} 自動ホワイトバランス調整(画像用)={2}", MethodBase.GetCurrentMethod().Name, 159, value);
                modifiedDict.Set("ImageAutoWhiteBalance", Convert.ToBoolean(value));

                //カスタム色変換 - 人肌補正(画像用)
                value = DataManager.GetCurrent(160);
                m_Logger.LogWrite("{0} KW={1} 人肌補正(画像用)={2}", MethodBase.GetCurrentMethod().Name, 160, value);
                modifiedDict.Set("ImagePersonSkinCorrection", Convert.ToBoolean(value));

                //カスタム色変換 - 空の色補正(画像用)
                value = DataManager.GetCurrent(161);
                m_Logger.LogWrite("{0} KW={1} 人肌補正(画像用)={2}", MethodBase.GetCurrentMethod().Name, 161, value);
                modifiedDict.Set("ImageSkyColorCorrection", Convert.ToBoolean(value));

                //カスタム色変換 - 明度(画像用)
                value = DataManager.GetCurrent(162);
                m_Logger.LogWrite("{0} KW={1} 明度(画像用)={2}", MethodBase.GetCurrentMethod().Name, 162, value);
                // Brightness, vividness, contrast and texture strength are signed Int32 values, so
                // negative adjustments pass.
                modifiedDict.Set("ImageSRgbAutoBrightness", Convert.ToInt32(value));

                //カスタム色変換 - 彩度(画像用)
                value = DataManager.GetCurrent(163);
                m_Logger.LogWrite("{0} KW={1} 彩度(画像用)={2}", MethodBase.GetCurrentMethod().Name, 163, value);
                modifiedDict.Set("ImageVividness", Convert.ToInt32(value));

                //カスタム色変換 - コントラスト(画像用)
                value = DataManager.GetCurrent(164);
                m_Logger.LogWrite("{0} KW={1} コントラスト(画像用)={2}", MethodBase.GetCurrentMethod().Name, 164, value);
                modifiedDict.Set("ImageContrast", Convert.ToInt32(value));

                //カスタム色変換 - 質感補正強度(画像用)
                value = DataManager.GetCurrent(165);
                m_Logger.LogWrite("{0} KW={1} 質感補正強度(画像用)={2}", MethodBase.GetCurrentMethod().Name, 165, value);
                modifiedDict.Set("ImageTexture", Convert.ToInt32(value));

                //カスタム色変換 - 画像用ユーザー調整
                value = DataManager.GetCurrent(139);
                m_Logger.LogWrite("{0} KW={1} 画像用ユーザー調整={2}", MethodBase.GetCurrentMethod().Name, 139, value);
                // The user-adjust and toner-curve settings for images and for text each have a
                // flag and a file name. The names are copied even when the flags are false.
                modifiedDict.Set("ImageUserAdjust", Convert.ToBoolean(value));

                //カスタム色変換 - 画像用ユーザー調整ファイル名
                value = DataManager.GetImageUserAdjustName();
                m_Logger.LogWrite("{0} KW={1} 画像用ユーザー調整ファイル名={2}", MethodBase.GetCurrentMethod().Name, 406, value);
                modifiedDict.Set("ImageUserAdjustName", value.ToString());

                //カスタム色変換 - 画像用濃度調整
                value = DataManager.GetCurrent(140);
                m_Logger.LogWrite("{0} KW={1} 画像用濃度調整={2}", MethodBase.GetCurrentMethod().Name, 140, value);
                modifiedDict.Set("ImageTonerCurve", Convert.ToBoolean(value));

                //カスタム色変換 - 画像用濃度調整ファイル名
                value = DataManager.GetImageTonerCurveName();
                m_Logger.LogWrite("{0} KW={1} 画像用濃度調整ファイル名={2}", MethodBase.GetCurrentMethod().Name, 407, value);
                modifiedDict.Set("ImageTonerCurveName", value.ToString());

                //カスタム色変換 - 画像の設定を文字に適用
                value = DataManager.GetCurrent(141);
                m_Logger.LogWrite("{0} KW={1} 画像の設定を文字に適用={2}", MethodBase.GetCurrentMethod().Name, 141, value);
                // This raw value of keyword 141 is stored here, and its negation is stored under a
                // separate UI key further down.
                modifiedDict.Set("ColorImageSettingToText", Convert.ToBoolean(value));

                //カスタム色変換 - 文字用ユーザー調整
                value = DataManager.GetCurrent(142);
                m_Logger.LogWrite("{0} KW={1} 文字用ユーザー調整={2}", MethodBase.GetCurrentMethod().Name, 142, value);
                modifiedDict.Set("TextUserAdjust", Convert.ToBoolean(value));

                //カスタム色変換 - 文字用ユーザー調整ファイル名
                value = DataManager.GetTextUserAdjustName();
                m_Logger.LogWrite("{0} KW={1} 文字用ユーザー調整ファイル名={2}", MethodBase.GetCurrentMethod().Name, 408, value);
                modifiedDict.Set("TextUserAdjustName", value.ToString());

                //カスタム色変換 - 文字用濃度調整
                value = DataManager.GetCurrent(143);
                m_Logger.LogWrite("{0} KW={1} 文字用濃度調整={2}", MethodBase.GetCurrentMethod().Name, 143, value);
                modifiedDict.Set("TextTonerCurve", Convert.ToBoolean(value));

                //カスタム色変換 - 文字用濃度調整ファイル名
                value = DataManager.GetTextTonerCurveName();
                m_Logger.LogWrite("{0} KW={1} 文字用濃度調整ファイル名={2}", MethodBase.GetCurrentMethod().Name, 409, value);
                modifiedDict.Set("TextTonerCurveName", value.ToString());

                //カスタム色変換 - カラー置換
                value = DataManager.GetCurrent(147);
                m_Logger.LogWrite("{0} KW={1} カラー置換={2}", MethodBase.GetCurrentMethod().Name, 147, value);
                modifiedDict.Set("ReplaceColorSettings", Convert.ToBoolean(value));
                
                //カスタム色変換 - カラー置換ファイル名
                value = DataManager.GetReplaceColorSettingsName();
                m_Logger.LogWrite("{0} KW={1} カラー置換ファイル名={2}", MethodBase.GetCurrentMethod().Name, 410, value);
                modifiedDict.Set("ReplaceColorSettingsName", value.ToString());

                //カスタム色変換 - トナー総量
                value = DataManager.GetCurrent(146);
                m_Logger.LogWrite("{0} KW={1} トナー総量={2}", MethodBase.GetCurrentMethod().Name, 146, value);
                // Total toner is stored as text from keyword 146.
                modifiedDict.Set("TotalToner", value.ToString());

                //カスタム色変換-特色補正プロファイル
                value = DataManager.GetCurrent(194);
                m_Logger.LogWrite("{0} KW={1} 特色補正プロファイル={2}", MethodBase.GetCurrentMethod().Name, 194, value);
                modifiedDict.Set("SpotColorCorrectionProfile", value.ToString());

                //カスタム色変換-特色補正プロファイル種類
                value = DataManager.GetCurrent(195);
                m_Logger.LogWrite("{0} KW={1} 特色補正プロファイル種類={2}", MethodBase.GetCurrentMethod().Name, 195, value);
                // The spot-colour profile type is an Int32, while the profile, name and intent
                // around it are text.
                modifiedDict.Set("SpotColorCorrectionProfileType", Convert.ToInt32(value));

                //カスタム色変換-特色補正プロファイル名
                value = DataManager.GetSpotColorCorrectionProfileName();
                m_Logger.LogWrite("{0} KW={1} 特色補正プロファイル名={2}", MethodBase.GetCurrentMethod().Name, 425, value);
                modifiedDict.Set("SpotColorCorrectionProfileName", value.ToString());

                //カスタム色変換-特色補正インテント
                value = DataManager.GetCurrent(196);
                m_Logger.LogWrite("{0} KW={1} 特色補正インテント={2}", MethodBase.GetCurrentMethod().Name, 196, value);
                modifiedDict.Set("SpotColorCorrectionIntent", value.ToString());

                //カスタム色変換-コンポジット特色補正
                value = DataManager.GetCurrent(192);
                m_Logger.LogWrite("{0} KW={1} コンポジット特色補正={2}", MethodBase.GetCurrentMethod().Name, 192, value);
                modifiedDict.Set("SpotColorCorrection", Convert.ToBoolean(value));

                //カスタム色変換-特色にCMYK色調整を適用
                value = DataManager.GetCurrent(193);
                m_Logger.LogWrite("{0} KW={1} 特色にCMYK色調整を適用={2}", MethodBase.GetCurrentMethod().Name, 193, value);
                modifiedDict.Set("CmykAdjustmentSpotColor", Convert.ToBoolean(value));

                //カスタム色変換-2色印刷シミュレーション
                value = DataManager.GetCurrent(197);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション={2}", MethodBase.GetCurrentMethod().Name, 197, value);
                // Each two-colour plate (C, M, Y, K and spot) has a flag and a spot name. The
                // names are copied even when a plate's flag is false.
                modifiedDict.Set("TwoColorPressSimulation", Convert.ToBoolean(value));

                //カスタム色変換-2色印刷シミュレーションC版
                value = DataManager.GetCurrent(198);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション C版={2}", MethodBase.GetCurrentMethod().Name, 198, value);
                modifiedDict.Set("TwoColorPressSimulationCPlate", Convert.ToBoolean(value));

                //カスタム色変換-2色印刷シミュレーションC版特色名
                value = DataManager.GetTwoColorPressSimulationCSpotName();
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション C版特色名={2}", MethodBase.GetCurrentMethod().Name, 426, value);
                modifiedDict.Set("TwoColorPressSimulationCSpotName", value.ToString());

                //カスタム色変換-2色印刷シミュレーションM版
                value = DataManager.GetCurrent(199);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション M版={2}", MethodBase.GetCurrentMethod().Name, 199, value);
                modifiedDict.Set("TwoColorPressSimulationMPlate", Convert.ToBoolean(value));

                //カスタム色変換-2色印刷シミュレーションM版特色名
                value = DataManager.GetTwoColorPressSimulationMSpotName();
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション M版特色名={2}", MethodBase.GetCurrentMethod().Name, 427, value);
                modifiedDict.Set("TwoColorPressSimulationMSpotName", value.ToString());

                //カスタム色変換-2色印刷シミュレーションY版
                value = DataManager.GetCurrent(200);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション Y版={2}", MethodBase.GetCurrentMethod().Name, 200, value);
                modifiedDict.Set("TwoColorPressSimulationYPlate", Convert.ToBoolean(value));

                //カスタム色変換-2色印刷シミュレーションY版特色名
                value = DataManager.GetTwoColorPressSimulationYSpotName();
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション Y版特色名={2}", MethodBase.GetCurrentMethod().Name, 428, value);
                modifiedDict.Set("TwoColorPressSimulationYSpotName", value.ToString());

                //カスタム色変換-2色印刷シミュレーションK版
                value = DataManager.GetCurrent(201);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション K版={2}", MethodBase.GetCurrentMethod().Name, 201, value);
                modifiedDict.Set("TwoColorPressSimulationKPlate", Convert.ToBoolean(value));

                //カスタム色変換-2色印刷シミュレーションK版特色名
                value = DataManager.GetTwoColorPressSimulationKSpotName();
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション K版特色名={2}", MethodBase.GetCurrentMethod().Name, 429, value);
                modifiedDict.Set("TwoColorPressSimulationKSpotName", value.ToString());

                //カスタム色変換-2色印刷シミュレーション特色版
                value = DataManager.GetCurrent(202);
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション 特色版={2}", MethodBase.GetCurrentMethod().Name, 202, value);
                modifiedDict.Set("TwoColorPressSimulationSpotPlate", Convert.ToBoolean(value));

                //カスタム色変換-2色印刷シミュレーション特色版特色名
                value = DataManager.GetTwoColorPressSimulationSpotSpotName();
                m_Logger.LogWrite("{0} KW={1} 2色印刷シミュレーション 特色版特色名={2}", MethodBase.GetCurrentMethod().Name, 430, value);
                modifiedDict.Set("TwoColorPressSimulationSpotSpotName", value.ToString());

                //画質調整-明るさ調整
                value = DataManager.GetCurrent(144);
                m_Logger.LogWrite("{0} KW={1} 明るさ調整={2}", MethodBase.GetCurrentMethod().Name, 144, value);
                // Brightness, sharpness and sharpness area are signed Int32 values.
                modifiedDict.Set("Brightness", Convert.ToInt32(value));

                //画質調整-シャープネス
                value = DataManager.GetCurrent(212);
                m_Logger.LogWrite("{0} KW={1} シャープネス調整={2}", MethodBase.GetCurrentMethod().Name, 212, value);
                modifiedDict.Set("Sharpness", Convert.ToInt32(value));

                //画質調整-シャープネス調整領域
                value = DataManager.GetCurrent(309);
                m_Logger.LogWrite("{0} KW={1} シャープネス調整領域={2}", MethodBase.GetCurrentMethod().Name, 309, value);
                modifiedDict.Set("SharpnessArea", Convert.ToInt32(value));

                //画質調整-画像原稿タイプ
                value = DataManager.GetCurrent(207);
                m_Logger.LogWrite("{0} KW={1} 画像原稿タイプ={2}", MethodBase.GetCurrentMethod().Name, 207, value);
                // The image screen and calibration type are stored as text, and so is the
                // calibration name from its dedicated getter.
                modifiedDict.Set("ImageScreen", value.ToString());

                //画質調整-画像キャリブレーション種類
                value = DataManager.GetCurrent(208);
                m_Logger.LogWrite("{0} KW={1} 画像キャリブレーション種類={2}", MethodBase.GetCurrentMethod().Name, 208, value);
                modifiedDict.Set("ImageCalibrationType", value.ToString());

                //画質調整-画像キャリブレーション
                value = DataManager.GetImageCalibration();
                m_Logger.LogWrite("{0} KW={1} 画像キャリブレーション={2}", MethodBase.GetCurrentMethod().Name, 440, value);
                modifiedDict.Set("ImageCalibration", value.ToString());

                //画質調整-画像の設定を文字に適用
                value = DataManager.GetCurrent(209);
                m_Logger.LogWrite("{0} KW={1} (画質)画像の設定を文字に適用={2}", MethodBase.GetCurrentMethod().Name, 209, value);
                // This stores keyword 209 as read. The UI key below stores its negation.
                modifiedDict.Set("IQImageSettingToText", Convert.ToBoolean(value));
                
                //画質調整-文字原稿タイプ
                value = DataManager.GetCurrent(210);
                m_Logger.LogWrite("{0} KW={1} 文字原稿タイプ={2}", MethodBase.GetCurrentMethod().Name, 210, value);
                // The text screen, calibration type and calibration mirror the image ones: all are
                // text.
                modifiedDict.Set("TextScreen", value.ToString());

                //画質調整-文字キャリブレーション種類
                value = DataManager.GetCurrent(211);
                m_Logger.LogWrite("{0} KW={1} 文字キャリブレーション種類={2}", MethodBase.GetCurrentMethod().Name, 211, value);
                modifiedDict.Set("TextCalibrationType", value.ToString());

                //画質調整-文字キャリブレーション
                value = DataManager.GetTextCalibration();
                m_Logger.LogWrite("{0} KW={1} 文字キャリブレーション={2}", MethodBase.GetCurrentMethod().Name, 441, value);
                modifiedDict.Set("TextCalibration", value.ToString());

                //画質調整-画像に適用
                value = DataManager.GetCurrent(209);
                m_Logger.LogWrite("{0} KW={1} (画質)画像の設定を文字に適用(UI)={2}", MethodBase.GetCurrentMethod().Name, 209, value);
                // The UI key holds the negation of the same keyword 209 stored under
                // IQImageSettingToText above. The two reads come from the same source, so the pair
                // end up opposite unless the setting changes between the two reads.
                modifiedDict.Set("IQImageSettingToTextUI", !Convert.ToBoolean(value));
                // Convert.ToBoolean runs again only for the log, and it produces the same value
                // that was just passed to Set.
                m_Logger.LogWrite("{0} KW={1} (画質)画像の設定を文字に適用(UI)={2}", MethodBase.GetCurrentMethod().Name, 209, !Convert.ToBoolean(value));

                //カラー・イメージクオリティ - 画像に適用
                value = DataManager.GetCurrent(141);
                m_Logger.LogWrite("{0} KW={1} 画像の設定を文字に適用(UI)={2}", MethodBase.GetCurrentMethod().Name, 141, value);
                // Same inversion for keyword 141: ColorImageSettingToTextUI receives the opposite
                // of the value stored as ColorImageSettingToText.
                modifiedDict.Set("ColorImageSettingToTextUI", !Convert.ToBoolean(value));
                m_Logger.LogWrite("{0} KW={1} 画像の設定を文字に適用(UI)={2}", MethodBase.GetCurrentMethod().Name, 141, !Convert.ToBoolean(value));

                //画像原稿タイプ-スクリーン(1200dpi）用
                value = DataManager.GetCurrent(327);
                m_Logger.LogWrite("{0} KW={1} スクリーン(1200dpi）用画像原稿タイプ={2}", MethodBase.GetCurrentMethod().Name, 327, value);
                // The 1200 dpi image and text screens are stored as text, while the graphics
                // screen below is unsigned.
                modifiedDict.Set("ImageScreen1200dpi", value.ToString());

                //文字原稿タイプ-スクリーン(1200dpi）用
                value = DataManager.GetCurrent(328);
                m_Logger.LogWrite("{0} KW={1} スクリーン(1200dpi）用文字原稿タイプ={2}", MethodBase.GetCurrentMethod().Name, 328, value);
                modifiedDict.Set("TextScreen1200dpi", value.ToString());

                //塗りとシェーディングの原稿タイプ-スクリーン(1200dpi）用
                value = DataManager.GetCurrent(329);
                m_Logger.LogWrite("{0} KW={1} スクリーン(1200dpi）用文字原稿タイプ={2}", MethodBase.GetCurrentMethod().Name, 329, value);
                modifiedDict.Set("GraphicsScreen1200dpi", Convert.ToUInt32(value));

                //塗りとシェーディングの原稿タイプを個別に設定する
                value = DataManager.GetCurrent(330);
                m_Logger.LogWrite("{0} KW={1} 塗りとシェーディングの原稿タイプを個別に設定する={2}", MethodBase.GetCurrentMethod().Name, 330, value);
                // The flag for setting the graphics screen separately is a boolean. The graphics
                // screen and treatment settings after it are unsigned.
                modifiedDict.Set("IndividualGraphicsScreen", Convert.ToBoolean(value));

                //イメージクオリティの塗りとシェーディングの原稿タイプ
                value = DataManager.GetCurrent(331);
                m_Logger.LogWrite("{0} KW={1} 塗りとシェーディングの原稿タイプ={2}", MethodBase.GetCurrentMethod().Name, 331, value);
                modifiedDict.Set("GraphicsScreen", Convert.ToUInt32(value));

                //図形の扱いの基準
                value = DataManager.GetCurrent(332);
                m_Logger.LogWrite("{0} KW={1} 図形の扱いの基準={2}", MethodBase.GetCurrentMethod().Name, 332, value);
                modifiedDict.Set("GraphicsTreatmentBase", Convert.ToUInt32(value));

                //図形の扱いのモード
                value = DataManager.GetCurrent(333);
                m_Logger.LogWrite("{0} KW={1} 図形の扱いのモード={2}", MethodBase.GetCurrentMethod().Name, 333, value);
                modifiedDict.Set("GraphicsTreatmentMode", Convert.ToUInt32(value));

                //高機能 - ホチキスの機構
                value = DataManager.GetStapleMechanism();
                m_Logger.LogWrite("{0} KW={1} ホチキスの機構={2}", MethodBase.GetCurrentMethod().Name, 627, value);
                // The staple mechanism is stored as text from a dedicated getter logged under 627.
                modifiedDict.Set("StapleMechanism", value.ToString());

                //高機能 - XObjectキャッシュを有効にする
                value = DataManager.GetXObjectCacheMode();
                m_Logger.LogWrite("{0} KW={1} XObjectキャッシュを有効にする={2}", MethodBase.GetCurrentMethod().Name, 629, value);
                // From here the dedicated getters logged as 629 to 634 feed unsigned or boolean
                // keys, each with the usual conversion rules.
                modifiedDict.Set("XObjectCacheMode", Convert.ToUInt32(value));

                //部数番号メモ
                value = DataManager.GetCopyNumberMemo();
                m_Logger.LogWrite("{0} KW={1} 部数番号メモ={2}", MethodBase.GetCurrentMethod().Name, 630, value);
                // The copy-number memo flag is a boolean. Its position below is unsigned and is
                // copied either way.
                modifiedDict.Set("CopyNumberMemo", Convert.ToBoolean(value));

                //部数番号メモの位置
                value = DataManager.GetCopyNumberMemoPosition();
                m_Logger.LogWrite("{0} KW={1} 部数番号メモの位置={2}", MethodBase.GetCurrentMethod().Name, 631, value);
                modifiedDict.Set("CopyNumberMemoPosition", Convert.ToUInt32(value));

                //高機能 - 透明の分割・統合レベル
                value = DataManager.GetTransparencyFlatteningLevel();
                m_Logger.LogWrite("{0} KW={1} 透明の分割・統合レベル={2}", MethodBase.GetCurrentMethod().Name, 632, value);
                modifiedDict.Set("TransparencyFlatteningLevel", Convert.ToUInt32(value));

                //高機能 - プリフライトモード
                value = DataManager.GetPreflight();
                m_Logger.LogWrite("{0} KW={1} プリフライトモード={2}", MethodBase.GetCurrentMethod().Name, 633, value);
                modifiedDict.Set("PreflightMode", Convert.ToUInt32(value));

                //高機能 - 解像度
                value = DataManager.GetSaveFileDpi();
                m_Logger.LogWrite("{0} KW={1} 解像度={2}", MethodBase.GetCurrentMethod().Name, 634, value);
                modifiedDict.Set("SaveFileDpi", Convert.ToUInt32(value));

                //レイアウト - ブックレット表紙プリント指定方法
                value = DataManager.GetBookletCoverPrintMode();
                m_Logger.LogWrite("{0} KW={1} ブックレット表紙プリント指定方法={2}", MethodBase.GetCurrentMethod().Name, 635, value);
                // The booklet cover mode and the front and back targets are unsigned.
                modifiedDict.Set("BookletCoverPrintMode", Convert.ToUInt32(value));

                //レイアウト - ブックレット表紙プリント対象（おもて）
                value = DataManager.GetFrontBookletCoverPrintTarget();
                m_Logger.LogWrite("{0} KW={1} ブックレット表紙プリント対象（おもて）={2}", MethodBase.GetCurrentMethod().Name, 636, value);
                modifiedDict.Set("FrontBookletCoverPrintTarget", Convert.ToUInt32(value));

                //レイアウト - ブックレット表紙プリント対象（うら）
                value = DataManager.GetBackBookletCoverPrintTarget();
                m_Logger.LogWrite("{0} KW={1} ブックレット表紙プリント対象（うら）={2}", MethodBase.GetCurrentMethod().Name, 637, value);
                modifiedDict.Set("BackBookletCoverPrintTarget", Convert.ToUInt32(value));

                //ジョブを自動的に搬出する
                value = DataManager.GetAutoJobExport();
                m_Logger.LogWrite("{0} KW={1} ジョブを自動的に搬出する={2}", MethodBase.GetCurrentMethod().Name, 638, value);
                // AutoJobExport is a flag. The format, timing, overwrite choice and delete flag
                // below are copied whether it is on or off.
                modifiedDict.Set("AutoJobExport", Convert.ToBoolean(value));

                //ジョブを自動的に転送する
                value = DataManager.GetAutoJobTransfer();
                m_Logger.LogWrite("{0} KW={1} ジョブを自動的に転送する={2}", MethodBase.GetCurrentMethod().Name, 639, value);
                modifiedDict.Set("AutoJobTransfer", Convert.ToBoolean(value));

                //自動転送先サーバー名
                value = DataManager.GetAutoJobTransferServerName();
                m_Logger.LogWrite("{0} KW={1} 自動転送先サーバー名={2}", MethodBase.GetCurrentMethod().Name, 640, value);
                // The server name is text, and a null name stops the copy.
                modifiedDict.Set("AutoJobTransferServerName", value.ToString());

                //自動転送先サーバー種類
                value = DataManager.GetAutoJobTransferServerType();
                m_Logger.LogWrite("{0} KW={1} 自動転送先サーバー種類={2}", MethodBase.GetCurrentMethod().Name, 641, value);
                modifiedDict.Set("AutoJobTransferServerType", Convert.ToUInt32(value));

                //ジョブを自動的に保存する
                value = DataManager.GetAutoJobSave();
                m_Logger.LogWrite("{0} KW={1} ジョブを自動的に保存する={2}", MethodBase.GetCurrentMethod().Name, 642, value);
                modifiedDict.Set("AutoJobSave", Convert.ToBoolean(value));

                //自動保存フォルダー
                value = DataManager.GetAutoJobSaveFolder();
                m_Logger.LogWrite("{0} KW={1} 自動保存フォルダー={2}", MethodBase.GetCurrentMethod().Name, 643, value);
                // The save folder is copied as text and not checked here.
                modifiedDict.Set("AutoJobSaveFolder", value.ToString());

                //自動搬出ファイル形式
                value = DataManager.GetAutoJobExportFileFormat();
                m_Logger.LogWrite("{0} KW={1} 自動搬出ファイル形式={2}", MethodBase.GetCurrentMethod().Name, 644, value);
                modifiedDict.Set("AutoJobExportFileFormat", Convert.ToUInt32(value));

                //自動搬出タイミング
                value = DataManager.GetAutoJobExportTiming();
                m_Logger.LogWrite("{0} KW={1} 自動搬出タイミング={2}", MethodBase.GetCurrentMethod().Name, 645, value);
                modifiedDict.Set("AutoJobExportTiming", Convert.ToUInt32(value));

                //同名のファイルが存在する場合の処理
                value = DataManager.GetAutoJobExportIfExist();
                m_Logger.LogWrite("{0} KW={1} 同名のファイルが存在する場合の処理={2}", MethodBase.GetCurrentMethod().Name, 646, value);
                modifiedDict.Set("AutoJobExportIfExist", Convert.ToUInt32(value));

                //自動的搬出後にジョブを削除する
                value = DataManager.GetDeleteAutoExportedJob();
                m_Logger.LogWrite("{0} KW={1} 自動的搬出後にジョブを削除する={2}", MethodBase.GetCurrentMethod().Name, 647, value);
                // Deleting after export is a separate boolean and is not tied to the export flag
                // above.
                modifiedDict.Set("DeleteAutoExportedJob", Convert.ToBoolean(value));

                //自動搬出の設定を保持する
                value = DataManager.GetKeepAutoJobExport();
                m_Logger.LogWrite("{0} KW={1} 自動搬出の設定を保持する={2}", MethodBase.GetCurrentMethod().Name, 648, value);
                modifiedDict.Set("KeepAutoJobExport", Convert.ToBoolean(value));

                //カラー・イメージクオリティ - プリンタモード
                value = DataManager.GetCurrent(203);
                m_Logger.LogWrite("{0} KW={1} プリンタモード={2}", MethodBase.GetCurrentMethod().Name, 203, value);
                // The printer mode and print quality are stored as text.
                modifiedDict.Set("PrinterMode", value.ToString());

                //カラー・イメージクオリティ - 印刷品質
                value = DataManager.GetCurrent(308);
                m_Logger.LogWrite("{0} KW={1} 印刷品質={2}", MethodBase.GetCurrentMethod().Name, 308, value);
                modifiedDict.Set("Resolution", value.ToString());

                //カラー・イメージクオリティ - コンポジットオーバープリント(初期値はファイル内の指定を使用)
                value = DataManager.GetCurrent(204);
                // Keyword 204 is mapped before the boolean conversion: 3 becomes true and 4
                // becomes false. Any other reading is left as is, so 0 stores false and 1, 2 or 5
                // store true. A non-numeric reading throws at the first test.
                if (Convert.ToInt32(value) == 3) {
                    // Replacing the boxed number with a bool means the log line below shows True
                    // or False rather than the raw 3.
                    value = true;
                }
                else if (Convert.ToInt32(value) == 4)
                {
                    // A reading of 4 is replaced by false. Without this mapping it would become
                    // true, because 4 is nonzero.
                    value = false;
                }
                // Logged after the mapping, so a raw 3 appears as True here.
                m_Logger.LogWrite("{0} KW={1} コンポジットオーバープリント={2}", MethodBase.GetCurrentMethod().Name, 204, value);
                modifiedDict.Set("PsOverPrint", Convert.ToBoolean(value));

                //カラー・イメージクオリティ - 白のオブジェクトをノックアウトする
                value = DataManager.GetCurrent(205);
                m_Logger.LogWrite("{0} KW={1} 白のオブジェクトをノックアウトする={2}", MethodBase.GetCurrentMethod().Name, 205, value);
                modifiedDict.Set("WhiteObjectKnockout", Convert.ToBoolean(value));

                //カラー・イメージクオリティ - Kオーバープリント
                value = DataManager.GetCurrent(206);
                m_Logger.LogWrite("{0} KW={1} Kオーバープリント={2}", MethodBase.GetCurrentMethod().Name, 206, value);
                // K overprint is a flag. Its threshold below is an Int32 that is copied whatever
                // the flag is.
                modifiedDict.Set("KOverPrint", Convert.ToBoolean(value));
                
                //Kオーバープリントの閾値
                value = DataManager.GetKOverPrintThreshold();
                m_Logger.LogWrite("{0} KW={1} Kオーバープリントの閾値={2}", MethodBase.GetCurrentMethod().Name, 433, value);
                modifiedDict.Set("KOverPrintThreshold", Convert.ToInt32(value));

                //カラー・イメージクオリティ - 画像品質
                value = DataManager.GetCurrent(236);
                m_Logger.LogWrite("{0} KW={1} 画像品質={2}", MethodBase.GetCurrentMethod().Name, 236, value);
                // Image quality is stored as text.
                modifiedDict.Set("ImageQuality", value.ToString());

                //カラー・イメージクオリティ - 白抜き文字の強調
                value = DataManager.GetCurrent(233);
                m_Logger.LogWrite("{0} KW={1} 白抜き文字の強調={2}", MethodBase.GetCurrentMethod().Name, 233, value);
                modifiedDict.Set("OutlineEmphasis", Convert.ToBoolean(value));

                //カラー・イメージクオリティ - 白抜き文字の強調-強調レベル
                value = DataManager.GetCurrent(234);
                m_Logger.LogWrite("{0} KW={1} 白抜き文字の強調レベル={2}", MethodBase.GetCurrentMethod().Name, 234, value);
                // The outline emphasis levels, including the 1200 dpi one, are Int32 values.
                modifiedDict.Set("OutlineEmphasisLevel", Convert.ToInt32(value));

                //白抜き文字の強調-強調レベル-スクリーン(1200dpi）用
                value = DataManager.GetCurrent(326);
                m_Logger.LogWrite("{0} KW={1} スクリーン(1200dpi）用白抜き文字の強調レベル={2}", MethodBase.GetCurrentMethod().Name, 326, value);
                modifiedDict.Set("OutlineEmphasisLevel1200dpi", Convert.ToInt32(value));

                //白抜き文字の強調-カラーにも適用する
                value = DataManager.GetColorOutlineEmphasis();
                m_Logger.LogWrite("{0} KW={1} 白抜き文字の強調-カラーにも適用する={2}", MethodBase.GetCurrentMethod().Name, 625, value);
                modifiedDict.Set("ColorOutlineEmphasis", Convert.ToBoolean(value));

                //カラー・イメージクオリティ - Image Enhancement
                value = DataManager.GetCurrent(231);
                m_Logger.LogWrite("{0} KW={1} Image Enhancement={2}", MethodBase.GetCurrentMethod().Name, 231, value);
                modifiedDict.Set("ImageEnhance", Convert.ToBoolean(value));

                //カラー・イメージクオリティ - Edge Enhancement
                value = DataManager.GetCurrent(232);
                m_Logger.LogWrite("{0} KW={1} Edge Enhancement={2}", MethodBase.GetCurrentMethod().Name, 232, value);
                modifiedDict.Set("EdgeEnhancement", Convert.ToBoolean(value));

                // PPSP-4220
                value = DataManager.GetCurrent(334);
                m_Logger.LogWrite("{0} KW={1} ShadowTonePriority={2}", MethodBase.GetCurrentMethod().Name, 334, value);
                // ShadowTonePriority is unsigned, from keyword 334.
                modifiedDict.Set("ShadowTonePriority", Convert.ToUInt32(value));

                //カラー・イメージクオリティ - RGB黒をKに置換
                value = DataManager.GetCurrent(238);
                m_Logger.LogWrite("{0} KW={1} RGB黒をKに置換={2}", MethodBase.GetCurrentMethod().Name, 238, value);
                modifiedDict.Set("RgbBlackConvertedToK", Convert.ToBoolean(value));
                
                //カラー・イメージクオリティ - RGBグレーをKに置換
                value = DataManager.GetCurrent(239);
                m_Logger.LogWrite("{0} KW={1} RGBグレーをKに置換={2}", MethodBase.GetCurrentMethod().Name, 239, value);
                modifiedDict.Set("GraySubstitution", Convert.ToBoolean(value));

                //カラー・イメージクオリティ - 色分版の合成
                value = DataManager.GetCurrent(227);
                m_Logger.LogWrite("{0} KW={1} 色分版の合成={2}", MethodBase.GetCurrentMethod().Name, 227, value);
                // Separations, spot permeability, trapping mode, trapping file and stroke adjust
                // are text. Only the ignore-trap flag among them is a boolean.
                modifiedDict.Set("SeparetionsProcess", value.ToString());

                //カラー・イメージクオリティ - 特色透過率
                value = DataManager.GetCurrent(228);
                m_Logger.LogWrite("{0} KW={1} 特色透過率={2}", MethodBase.GetCurrentMethod().Name, 228, value);
                modifiedDict.Set("SpotColorPermeability", value.ToString());

                //カラー・イメージクオリティ - トラッピング処理モード
                value = DataManager.GetCurrent(229);
                m_Logger.LogWrite("{0} KW={1} トラッピング処理モード={2}", MethodBase.GetCurrentMethod().Name, 229, value);
                modifiedDict.Set("TrappingProcessMode", value.ToString());

                //トラッピング設定ファイル
                value = DataManager.GetTrappingProcessFile();
                m_Logger.LogWrite("{0} KW={1} トラッピング設定ファイル={2}", MethodBase.GetCurrentMethod().Name, 445, value);
                modifiedDict.Set("TrappingProcessFile", value.ToString());

                //カラー・イメージクオリティ - トラップ指定を無視する
                value = DataManager.GetCurrent(230);
                m_Logger.LogWrite("{0} KW={1} トラップ指定を無視する={2}", MethodBase.GetCurrentMethod().Name, 230, value);
                modifiedDict.Set("IgnoreTrap", Convert.ToBoolean(value));

                //カラー・イメージクオリティ - 細線調整
                value = DataManager.GetCurrent(237);
                m_Logger.LogWrite("{0} KW={1} 細線調整={2}", MethodBase.GetCurrentMethod().Name, 237, value);
                modifiedDict.Set("StrokeAdjust", value.ToString());

                //カラー・イメージクオリティ - EPS(JPEG圧縮)のカラー出力
                value = DataManager.GetCurrent(235);
                m_Logger.LogWrite("{0} KW={1} EPS(JPEG圧縮)のカラー出力={2}", MethodBase.GetCurrentMethod().Name, 235, value);
                modifiedDict.Set("HighSpeedEps", Convert.ToBoolean(value));

                //カラー・イメージクオリティ - エッジ濃度の補正
                value = DataManager.GetCurrent(315);
                m_Logger.LogWrite("{0} KW={1} エッヂ濃度の補正={2}", MethodBase.GetCurrentMethod().Name, 315, value);
                modifiedDict.Set("EdgeDensity", Convert.ToBoolean(value));

                //グラデーション補正
                value = DataManager.GetCurrent(322);
                m_Logger.LogWrite("{0} KW={1} グラデーション補正={2}", MethodBase.GetCurrentMethod().Name, 322, value);
                modifiedDict.Set("GradationCorrection", Convert.ToBoolean(value));

                //グラデーション補正対象
                value = DataManager.GetCurrent(323);
                m_Logger.LogWrite("{0} KW={1} グラデーション補正対象={2}", MethodBase.GetCurrentMethod().Name, 323, value);
                // The gradation area and the RGB black and gray replacement areas are Int32
                // values.
                modifiedDict.Set("GradationArea", Convert.ToInt32(value));

                //カラー・イメージクオリティ - RGB黒置換領域
                value = DataManager.GetCurrent(319);
                m_Logger.LogWrite("{0} KW={1} RGB黒置換領域={2}", MethodBase.GetCurrentMethod().Name, 319, value);
                modifiedDict.Set("ReplaceRgbBlackWithKArea", Convert.ToInt32(value));

                //カラー・イメージクオリティ - RGBグレー置換領域
                value = DataManager.GetCurrent(320);
                m_Logger.LogWrite("{0} KW={1} RGBグレー置換領域={2}", MethodBase.GetCurrentMethod().Name, 320, value);
                modifiedDict.Set("ReplaceRgbGrayWithKArea", Convert.ToInt32(value));

                //カラー・イメージクオリティ - ヘアラインの最小値の基準
                value = DataManager.GetMinimumLineWidthBase();
                m_Logger.LogWrite("{0} KW={1} ヘアラインの最小値の基準={2}", MethodBase.GetCurrentMethod().Name, 446, value);
                modifiedDict.Set("MinimumLineWidthBase", Convert.ToUInt32(value));

                //カラー・イメージクオリティ - ヘアラインの最小値のジョブ単位の値(0.001pt単位)
                value = DataManager.GetMinimumLineWidthValue();
                m_Logger.LogWrite("{0} KW={1} ヘアラインの最小値のジョブ単位の値(0.001pt単位)={2}", MethodBase.GetCurrentMethod().Name, 447, value);
                // The minimum line width base and value are unsigned. The log label gives the
                // value in 0.001 pt units, so 250 would stand for 0.25 pt.
                modifiedDict.Set("MinimumLineWidthValue", Convert.ToUInt32(value));

                //基本情報 - 部数
                value = DataManager.GetCurrent(1);
                m_Logger.LogWrite("{0} KW={1} 部数={2}", MethodBase.GetCurrentMethod().Name, 1, value);
                // Copies are stored as Int32, so a zero or negative count passes this conversion
                // unchanged. Only non-integer text or out-of-range values throw.
                modifiedDict.Set("NumOfCopies", Convert.ToInt32(value));

                //基本情報 - 両面印刷
                value = DataManager.GetFXDuplex();
                m_Logger.LogWrite("{0} KW={1} 両面印刷={2}", MethodBase.GetCurrentMethod().Name, 104, value);
                // The duplex mode comes from GetFXDuplex, while the log line shows 104. The value
                // is stored as text.
                modifiedDict.Set("DuplexMode", value.ToString());

                //基本情報 - プリント順序
                value = DataManager.GetCurrent(110);
                m_Logger.LogWrite("{0} KW={1} プリント順序={2}", MethodBase.GetCurrentMethod().Name, 110, value);
                // The page order flag is a boolean, while rotation below is unsigned.
                modifiedDict.Set("PageOrder", Convert.ToBoolean(value));
                
                //基本情報 - 出力画像を180度回転
                value = DataManager.GetCurrent(49);
                m_Logger.LogWrite("{0} KW={1} 出力画像を180度回転={2}", MethodBase.GetCurrentMethod().Name, 49, value);
                modifiedDict.Set("Rotation", Convert.ToUInt32(value));

                //基本情報 - 鏡像する
                value = DataManager.GetCurrent(50);
                m_Logger.LogWrite("{0} KW={1} 鏡像する={2}", MethodBase.GetCurrentMethod().Name, 50, value);
                modifiedDict.Set("MirroredImage", Convert.ToBoolean(value));

                //基本情報 - ソートする
                value = DataManager.GetCurrent(109);
                m_Logger.LogWrite("{0} KW={1} ソートする={2}", MethodBase.GetCurrentMethod().Name, 109, value);
                modifiedDict.Set("Collate", Convert.ToBoolean(value));

                //基本情報 - オフセット排出
                value = DataManager.GetCurrent(108);
                m_Logger.LogWrite("{0} KW={1} オフセット排出={2}", MethodBase.GetCurrentMethod().Name, 108, value);
                // The offset mode is text and its unit count below is an Int32.
                modifiedDict.Set("OffsetMode", value.ToString());

                //基本情報 - オフセット排出 - 単位部数(単位レコード数)
                value = DataManager.GetOffsetUnit();
                m_Logger.LogWrite("{0} KW={1} オフセット排出-単位部数(単位レコード数)={2}", MethodBase.GetCurrentMethod().Name, 387, value);
                modifiedDict.Set("OffsetUnit", Convert.ToInt32(value));

                //基本情報 - 排出面
                value = DataManager.GetCurrent(105);
                m_Logger.LogWrite("{0} KW={1} 排出面={2}", MethodBase.GetCurrentMethod().Name, 105, value);
                modifiedDict.Set("OutputMode", value.ToString());

                //基本情報 - 排出先(排出方法)
                value = DataManager.GetCurrent(106);
                m_Logger.LogWrite("{0} KW={1} 排出先(排出方法)={2}", MethodBase.GetCurrentMethod().Name, 106, value);
                // The output tray is an Int32, while the output mode and the finisher setting
                // around it are text.
                modifiedDict.Set("OutputTray", Convert.ToInt32(value));

                //基本情報 - 外部フィニッシャー設定
                value = DataManager.GetCurrent(107);
                m_Logger.LogWrite("{0} KW={1} 外部フィニッシャー設定={2}", MethodBase.GetCurrentMethod().Name, 107, value);
                modifiedDict.Set("BfaSetting", value.ToString());

                //基本情報 - サイズ混在の印刷
                value = DataManager.GetCurrent(310);
                m_Logger.LogWrite("{0} KW={1} サイズ混在の印刷={2}", MethodBase.GetCurrentMethod().Name, 310, value);
                // Mixed-size printing is a flag. The first-page size, orientations and rotation
                // below are copied as text whatever it is.
                modifiedDict.Set("MixSizePrint", Convert.ToBoolean(value));

                //基本情報 - 先頭のページ：原稿サイズ
                value = DataManager.GetCurrent(311);
                m_Logger.LogWrite("{0} KW={1} 先頭のページ：原稿サイズ={2}", MethodBase.GetCurrentMethod().Name, 311, value);
                modifiedDict.Set("MixSizeFirstPageSize", value.ToString());

                //基本情報 - 先頭のページ：原稿の向き
                value = DataManager.GetCurrent(312);
                m_Logger.LogWrite("{0} KW={1} 先頭のページ：原稿の向き={2}", MethodBase.GetCurrentMethod().Name, 312, value);
                modifiedDict.Set("MixSizeFirstPageOrientation", value.ToString());

                //基本情報 - 混在ページ：原稿の向き
                value = DataManager.GetCurrent(313);
                m_Logger.LogWrite("{0} KW={1} 先頭のページ：原稿の向き={2}", MethodBase.GetCurrentMethod().Name, 313, value);
                modifiedDict.Set("MixSizeMixedPageOrientation", value.ToString());

                //基本情報 - サイズ混在原稿180度回転
                value = DataManager.GetCurrent(314);
                m_Logger.LogWrite("{0} KW={1} サイズ混在原稿180度回転={2}", MethodBase.GetCurrentMethod().Name, 314, value);
                modifiedDict.Set("MixSizeRotation", value.ToString());

                //基本情報 - ホチキス
                value = DataManager.GetCurrent(111);
                m_Logger.LogWrite("{0} KW={1} ホチキス={2}", MethodBase.GetCurrentMethod().Name, 111, value);
                // Staple, punch, punch holes and fold are all stored as text.
                modifiedDict.Set("StapleMode", value.ToString());

                //基本情報 - パンチ
                value = DataManager.GetCurrent(112);
                m_Logger.LogWrite("{0} KW={1} パンチ={2}", MethodBase.GetCurrentMethod().Name, 112, value);
                modifiedDict.Set("Punch", value.ToString());

                //基本情報 - パンチ穴数
                value = DataManager.GetCurrent(113);
                m_Logger.LogWrite("{0} KW={1} パンチ穴数={2}", MethodBase.GetCurrentMethod().Name, 113, value);
                modifiedDict.Set("PunchHoles", value.ToString());

                //基本情報 - 紙折り
                value = DataManager.GetCurrent(114);
                m_Logger.LogWrite("{0} KW={1} 紙折り={2}", MethodBase.GetCurrentMethod().Name, 114, value);
                modifiedDict.Set("Fold", value.ToString());

                //基本情報 - 紙折り-枚数
                value = DataManager.GetNumberOfFoldSheets();
                m_Logger.LogWrite("{0} KW={1} 紙折り-枚数={2}", MethodBase.GetCurrentMethod().Name, 388, value);
                // The fold sheet count is an Int32.
                modifiedDict.Set("NumberOfFoldSheets", Convert.ToInt32(value));

                //基本情報 - 断裁
                value = DataManager.GetCurrent(115);
                m_Logger.LogWrite("{0} KW={1} 断裁={2}", MethodBase.GetCurrentMethod().Name, 115, value);
                // Trimming on/off is a boolean, the trim type is an Int32, and the finished and
                // cut sizes are Int32 values too.
                modifiedDict.Set("TrimmerOnOff", Convert.ToBoolean(value));

                //基本情報 - 断裁タイプ
                value = DataManager.GetCurrent(116);
                m_Logger.LogWrite("{0} KW={1} 断裁タイプ={2}", MethodBase.GetCurrentMethod().Name, 116, value);
                modifiedDict.Set("Trimmer", Convert.ToInt32(value));

                //基本情報 - 断裁-仕上がりサイズ
                value = DataManager.GetTrimmerFinishedSize();
                m_Logger.LogWrite("{0} KW={1} 断裁-仕上がりサイズ={2}", MethodBase.GetCurrentMethod().Name, 389, value);
                modifiedDict.Set("TrimmerFinishedSize", Convert.ToInt32(value));

                //基本情報 - 断裁-断裁サイズ
                value = DataManager.GetTrimmerCutSize();
                m_Logger.LogWrite("{0} KW={1} 断裁-断裁サイズ={2}", MethodBase.GetCurrentMethod().Name, 390, value);
                modifiedDict.Set("TrimmerCutSize", Convert.ToInt32(value));

                //基本情報 - 中とじ背角仕上げ
                value = DataManager.GetCurrent(117);
                m_Logger.LogWrite("{0} KW={1} 中とじ背角仕上げ={2}", MethodBase.GetCurrentMethod().Name, 117, value);
                // Square-back finishing is a flag and its strength below is text.
                modifiedDict.Set("SquareBack", Convert.ToBoolean(value));

                //基本情報 - 中とじ背角仕上げ-背のつぶし強度
                value = DataManager.GetCurrent(118);
                m_Logger.LogWrite("{0} KW={1} 中とじ背角仕上げ-背のつぶし強度={2}", MethodBase.GetCurrentMethod().Name, 118, value);
                modifiedDict.Set("SquareBackStrength", value.ToString());

                //基本情報 - 折り目をつける
                value = DataManager.GetCrease();
                m_Logger.LogWrite("{0} KW={1} 折り目をつける={2}", MethodBase.GetCurrentMethod().Name, 514, value);
                // Crease is a flag. The mode, direction and count below are unsigned.
                modifiedDict.Set("Crease", Convert.ToBoolean(value));

                //基本情報 - 折り目の種類
                value = DataManager.GetCreaseMode();
                m_Logger.LogWrite("{0} KW={1} 折り目の種類={2}", MethodBase.GetCurrentMethod().Name, 515, value);
                modifiedDict.Set("CreaseMode", Convert.ToUInt32(value));

                //基本情報 - 折り目の方向(定型)
                value = DataManager.GetCreaseOutputDirection();
                m_Logger.LogWrite("{0} KW={1} 折り目の方向(定型)={2}", MethodBase.GetCurrentMethod().Name, 516, value);
                modifiedDict.Set("CreaseOutputDirection", Convert.ToUInt32(value));

                //基本情報 - 折り目の本数(カスタム)
                value = DataManager.GetCreaseNum();
                m_Logger.LogWrite("{0} KW={1} 折り目の本数(カスタム)={2}", MethodBase.GetCurrentMethod().Name, 517, value);
                modifiedDict.Set("CreaseNum", Convert.ToUInt32(value));

                //基本情報 - 折り番号1 位置
                value = DataManager.GetCreasePosition1();
                m_Logger.LogWrite("{0} KW={1} 折り番号1 位置={2}", MethodBase.GetCurrentMethod().Name, 518, value);
                // Each of the five numbered creases stores its position, direction and pressure
                // level as unsigned values, logged under 518 to 532 with three numbers per crease.
                // All five are copied regardless of CreaseNum.
                modifiedDict.Set("CreasePosition1", Convert.ToUInt32(value));

                //基本情報 - 折り番号1 折り方向
                value = DataManager.GetCreaseDirection1();
                m_Logger.LogWrite("{0} KW={1} 折り番号1 折り方向={2}", MethodBase.GetCurrentMethod().Name, 519, value);
                modifiedDict.Set("CreaseDirection1", Convert.ToUInt32(value));

                //基本情報 - 折り番号1 折り強度
                value = DataManager.GetCreasePressureLevel1();
                m_Logger.LogWrite("{0} KW={1} 折り番号1 折り強度={2}", MethodBase.GetCurrentMethod().Name, 520, value);
                modifiedDict.Set("CreasePressureLevel1", Convert.ToUInt32(value));

                //基本情報 - 折り番号2 位置
                value = DataManager.GetCreasePosition2();
                m_Logger.LogWrite("{0} KW={1} 折り番号2 位置={2}", MethodBase.GetCurrentMethod().Name, 521, value);
                modifiedDict.Set("CreasePosition2", Convert.ToUInt32(value));

                //基本情報 - 折り番号2 折り方向
                value = DataManager.GetCreaseDirection2();
                m_Logger.LogWrite("{0} KW={1} 折り番号2 折り方向={2}", MethodBase.GetCurrentMethod().Name, 522, value);
                modifiedDict.Set("CreaseDirection2", Convert.ToUInt32(value));

                //基本情報 - 折り番号2 折り強度
                value = DataManager.GetCreasePressureLevel2();
                m_Logger.LogWrite("{0} KW={1} 折り番号2 折り強度={2}", MethodBase.GetCurrentMethod().Name, 523, value);
                modifiedDict.Set("CreasePressureLevel2", Convert.ToUInt32(value));

                //基本情報 - 折り番号3 位置
                value = DataManager.GetCreasePosition3();
                m_Logger.LogWrite("{0} KW={1} 折り番号3 位置={2}", MethodBase.GetCurrentMethod().Name, 524, value);
                modifiedDict.Set("CreasePosition3", Convert.ToUInt32(value));

                //基本情報 - 折り番号3 折り方向
                value = DataManager.GetCreaseDirection3();
                m_Logger.LogWrite("{0} KW={1} 折り番号3 折り方向={2}", MethodBase.GetCurrentMethod().Name, 525, value);
                modifiedDict.Set("CreaseDirection3", Convert.ToUInt32(value));

                //基本情報 - 折り番号3 折り強度
                value = DataManager.GetCreasePressureLevel3();
                m_Logger.LogWrite("{0} KW={1} 折り番号3 折り強度={2}", MethodBase.GetCurrentMethod().Name, 526, value);
                modifiedDict.Set("CreasePressureLevel3", Convert.ToUInt32(value));

                //基本情報 - 折り番号4 位置
                value = DataManager.GetCreasePosition4();
                m_Logger.LogWrite("{0} KW={1} 折り番号4 位置={2}", MethodBase.GetCurrentMethod().Name, 527, value);
                modifiedDict.Set("CreasePosition4", Convert.ToUInt32(value));

                //基本情報 - 折り番号4 折り方向
                value = DataManager.GetCreaseDirection4();
                m_Logger.LogWrite("{0} KW={1} 折り番号4 折り方向={2}", MethodBase.GetCurrentMethod().Name, 528, value);
                modifiedDict.Set("CreaseDirection4", Convert.ToUInt32(value));

                //基本情報 - 折り番号4 折り強度
                value = DataManager.GetCreasePressureLevel4();
                m_Logger.LogWrite("{0} KW={1} 折り番号4 折り強度={2}", MethodBase.GetCurrentMethod().Name, 529, value);
                modifiedDict.Set("CreasePressureLevel4", Convert.ToUInt32(value));

                //基本情報 - 折り番号5 位置
                value = DataManager.GetCreasePosition5();
                m_Logger.LogWrite("{0} KW={1} 折り番号5 位置={2}", MethodBase.GetCurrentMethod().Name, 530, value);
                modifiedDict.Set("CreasePosition5", Convert.ToUInt32(value));

                //基本情報 - 折り番号5 折り方向
                value = DataManager.GetCreaseDirection5();
                m_Logger.LogWrite("{0} KW={1} 折り番号5 折り方向={2}", MethodBase.GetCurrentMethod().Name, 531, value);
                modifiedDict.Set("CreaseDirection5", Convert.ToUInt32(value));

                //基本情報 - 折り番号5 折り強度
                value = DataManager.GetCreasePressureLevel5();
                m_Logger.LogWrite("{0} KW={1} 折り番号5 折り強度={2}", MethodBase.GetCurrentMethod().Name, 532, value);
                modifiedDict.Set("CreasePressureLevel5", Convert.ToUInt32(value));

                //基本情報 - 断裁-天地断裁
                value = DataManager.GetTopAndTailTrim();
                m_Logger.LogWrite("{0} KW={1} 天地断裁する={2}", MethodBase.GetCurrentMethod().Name, 533, value);
                // Top-and-tail trimming uses a flag, a mode, a finished size, a same-size flag and
                // rear and front cut sizes. The sizes are unsigned.
                modifiedDict.Set("TopAndTailTrim", Convert.ToBoolean(value));

                //基本情報 - 断裁-天地断裁-指定方法
                value = DataManager.GetTopAndTailTrimMode();
                m_Logger.LogWrite("{0} KW={1} 天地断裁-指定方法={2}", MethodBase.GetCurrentMethod().Name, 534, value);
                modifiedDict.Set("TopAndTailTrimMode", Convert.ToUInt32(value));

                //基本情報 - 断裁-天地断裁-仕上がりサイズ
                value = DataManager.GetTopAndTailTrimFinishSize();
                m_Logger.LogWrite("{0} KW={1} 天地断裁-仕上がりサイズ={2}", MethodBase.GetCurrentMethod().Name, 535, value);
                modifiedDict.Set("TopAndTailTrimFinishSize", Convert.ToUInt32(value));

                //基本情報 - 断裁-天地断裁-同じ寸法
                value = DataManager.GetTopAndTailTrimSameCutSize();
                m_Logger.LogWrite("{0} KW={1} 天地断裁-リアとフロントを合わせる={2}", MethodBase.GetCurrentMethod().Name, 536, value);
                modifiedDict.Set("TopAndTailTrimSameCutSize", Convert.ToBoolean(value));

                //基本情報 - 断裁-天地断裁-リア側
                value = DataManager.GetTopAndTailTrimRearCutSize();
                m_Logger.LogWrite("{0} KW={1} 天地断裁-リア側断裁サイズ={2}", MethodBase.GetCurrentMethod().Name, 537, value);
                modifiedDict.Set("TopAndTailTrimRearCutSize", Convert.ToUInt32(value));

                //基本情報 - 断裁-天地断裁-フロント側
                value = DataManager.GetTopAndTailTrimFrontCutSize();
                m_Logger.LogWrite("{0} KW={1} 天地断裁-フロント側断裁サイズ={2}", MethodBase.GetCurrentMethod().Name, 538, value);
                modifiedDict.Set("TopAndTailTrimFrontCutSize", Convert.ToUInt32(value));

                //基本情報 - プリント位置の調整
                value = DataManager.GetCurrent(97);
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整={2}", MethodBase.GetCurrentMethod().Name, 97, value);
                // Print position adjustment is a flag, the basis is text, and the front and back
                // offsets below are signed.
                modifiedDict.Set("PrintPosition", Convert.ToBoolean(value));

                //基本情報 - プリント位置の調整 - 基準
                value = DataManager.GetCurrent(98);
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整-基準={2}", MethodBase.GetCurrentMethod().Name, 98, value);
                modifiedDict.Set("PrintPositionBasis", value.ToString());

                //基本情報 - プリント位置の調整 - 片面/表面(幅方向)
                value = DataManager.GetPrintPositionFrontWidth();
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整-片面/表面(幅方向)={2}", MethodBase.GetCurrentMethod().Name, 378, value);
                modifiedDict.Set("PrintPositionFrontWidth", Convert.ToInt32(value));

                //基本情報 - プリント位置の調整 - 片面/表面(長さ方向)
                value = DataManager.GetPrintPositionFrontLength();
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整-片面/表面(長さ方向)={2}", MethodBase.GetCurrentMethod().Name, 379, value);
                modifiedDict.Set("PrintPositionFrontLength", Convert.ToInt32(value));

                //基本情報 - プリント位置の調整 - 片面/表面倍率(幅方向)
                value = DataManager.GetPrintPositionFrontWidthMag();
                m_Logger.LogWrite("{0} KW={1} プリント位置/倍率の調整(0.1%単位)-片面/おもて面(幅方向)={2}", MethodBase.GetCurrentMethod().Name, 382, value);
                // Magnifications also go through Int32. The log label gives them in 0.1% units, so
                // 1005 would read as 100.5%.
                modifiedDict.Set("PrintPositionFrontWidthMag", Convert.ToInt32(value));

                //基本情報 - プリント位置の調整 - 片面/表面倍率(長さ方向)
                value = DataManager.GetPrintPositionFrontLengthMag();
                m_Logger.LogWrite("{0} KW={1} プリント位置/倍率の調整(0.1%単位)-片面/おもて面(長さ方向)={2}", MethodBase.GetCurrentMethod().Name, 383, value);
                modifiedDict.Set("PrintPositionFrontLengthMag", Convert.ToInt32(value));

                //基本情報 - プリント位置の調整 - うら面(幅方向)
                value = DataManager.GetPrintPositionBackWidth();
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整-うら面(幅方向)={2}", MethodBase.GetCurrentMethod().Name, 380, value);
                // The back-side offsets and magnifications mirror the front ones and are signed.
                modifiedDict.Set("PrintPositionBackWidth", Convert.ToInt32(value));

                //基本情報 - プリント位置の調整 - うら面(長さ方向)
                value = DataManager.GetPrintPositionBackLength();
                m_Logger.LogWrite("{0} KW={1} プリント位置の調整-うら面(長さ方向)={2}", MethodBase.GetCurrentMethod().Name, 381, value);
                modifiedDict.Set("PrintPositionBackLength", Convert.ToInt32(value));

                //基本情報 - プリント位置の調整 - うら面倍率(幅方向)
                value = DataManager.GetPrintPositionBackWidthMag();
                m_Logger.LogWrite("{0} KW={1} プリント位置/倍率の調整(0.1%単位)-うら面(幅方向)={2}", MethodBase.GetCurrentMethod().Name, 384, value);
                modifiedDict.Set("PrintPositionBackWidthMag", Convert.ToInt32(value));

                //基本情報 - プリント位置の調整 - うら面倍率(長さ方向)
                value = DataManager.GetPrintPositionBackLengthMag();
                m_Logger.LogWrite("{0} KW={1} プリント位置/倍率の調整(0.1%単位)-うら面(長さ方向)={2}", MethodBase.GetCurrentMethod().Name, 385, value);
                modifiedDict.Set("PrintPositionBackLengthMag", Convert.ToInt32(value));

                //基本情報 - 特殊トナー - 使用するトナー
                value = DataManager.GetSpTonerUseMode();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-使用するトナー={2}", MethodBase.GetCurrentMethod().Name, 551, value);
                // The special toner use mode is unsigned. Reverse, emboss and gloss emphasis are
                // booleans.
                modifiedDict.Set("SpTonerUseMode", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 裏打ち
                value = DataManager.GetSpTonerReverse();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-裏打ち={2}", MethodBase.GetCurrentMethod().Name, 552, value);
                modifiedDict.Set("SpTonerReverse", Convert.ToBoolean(value));
                
                //基本情報 - 特殊トナー - エンボス紙へのプリント
                value = DataManager.GetSpTonerEmboss();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-エンボス紙へのプリント={2}", MethodBase.GetCurrentMethod().Name, 553, value);
                modifiedDict.Set("SpTonerEmboss", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - グロス強調
                value = DataManager.GetSpTonerGlossEmphasis();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-グロス強調={2}", MethodBase.GetCurrentMethod().Name, 554, value);
                modifiedDict.Set("SpTonerGlossEmphasis", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 色
                value = DataManager.GetSpTonerColorFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-トナー種別（前面）={2}", MethodBase.GetCurrentMethod().Name, 555, value);
                // The front and back toner colours and density levels are unsigned.
                modifiedDict.Set("SpTonerColorFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 濃度
                value = DataManager.GetSpTonerDensityLevelFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-濃度レベル（前面）={2}", MethodBase.GetCurrentMethod().Name, 556, value);
                modifiedDict.Set("SpTonerDensityLevelFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色（背面）
                value = DataManager.GetSpTonerColorBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-トナー種別（背面）={2}", MethodBase.GetCurrentMethod().Name, 557, value);
                modifiedDict.Set("SpTonerColorBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 濃度（背面）
                value = DataManager.GetSpTonerDensityLevelBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-濃度レベル（背面）={2}", MethodBase.GetCurrentMethod().Name, 558, value);
                modifiedDict.Set("SpTonerDensityLevelBack", Convert.ToUInt32(value));
                
                //基本情報 - 特殊トナー - 上塗りする（前面）
                value = DataManager.GetSpTonerOverlayFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-上塗りする（前面）={2}", MethodBase.GetCurrentMethod().Name, 559, value);
                // Each side has an overlay flag and an unsigned overlay mode, and both are copied
                // whatever the other side holds.
                modifiedDict.Set("SpTonerOverlayFront", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 上塗りの方法（前面）
                value = DataManager.GetSpTonerOverlayModeFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-上塗りの方法（前面）={2}", MethodBase.GetCurrentMethod().Name, 560, value);
                modifiedDict.Set("SpTonerOverlayModeFront", Convert.ToUInt32(value));
                
                //基本情報 - 特殊トナー - 上塗りする（背面）
                value = DataManager.GetSpTonerOverlayBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-上塗りする（背面）={2}", MethodBase.GetCurrentMethod().Name, 561, value);
                modifiedDict.Set("SpTonerOverlayBack", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 上塗りの方法（背面）
                value = DataManager.GetSpTonerOverlayModeBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-上塗りの方法（背面）={2}", MethodBase.GetCurrentMethod().Name, 562, value);
                modifiedDict.Set("SpTonerOverlayModeBack", Convert.ToUInt32(value));
                
                //基本情報 - 特殊トナー - パターンにのせる（前面）
                value = DataManager.GetSpTonerPatternFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-パターンにのせる（前面）={2}", MethodBase.GetCurrentMethod().Name, 563, value);
                // Each side's pattern uses a flag, a text name, an unsigned position and an invert
                // flag.
                modifiedDict.Set("SpTonerPatternFront", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - パターン名（前面）
                value = DataManager.GetSpTonerPatternNameFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-パターン名（前面）={2}", MethodBase.GetCurrentMethod().Name, 564, value);
                modifiedDict.Set("SpTonerPatternNameFront", value.ToString());
                
                //基本情報 - 特殊トナー - パターンの位置（前面）
                value = DataManager.GetSpTonerPatternPositionFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-パターンの位置（前面）={2}", MethodBase.GetCurrentMethod().Name, 565, value);
                modifiedDict.Set("SpTonerPatternPositionFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - パターンの反転（前面）
                value = DataManager.GetSpTonerPatternInvertFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-パターンの反転（前面）={2}", MethodBase.GetCurrentMethod().Name, 566, value);
                modifiedDict.Set("SpTonerPatternInvertFront", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - パターンにのせる（背面）
                value = DataManager.GetSpTonerPatternBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-パターンにのせる（背面）={2}", MethodBase.GetCurrentMethod().Name, 567, value);
                modifiedDict.Set("SpTonerPatternBack", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - パターン名（背面）
                value = DataManager.GetSpTonerPatternNameBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-パターン名（背面）={2}", MethodBase.GetCurrentMethod().Name, 568, value);
                modifiedDict.Set("SpTonerPatternNameBack", value.ToString());

                //基本情報 - 特殊トナー - パターンの位置（背面）
                value = DataManager.GetSpTonerPatternPositionBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-パターンの位置（背面）={2}", MethodBase.GetCurrentMethod().Name, 569, value);
                modifiedDict.Set("SpTonerPatternPositionBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - パターンの反転（背面）
                value = DataManager.GetSpTonerPatternInvertBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-パターンの反転（背面）={2}", MethodBase.GetCurrentMethod().Name, 570, value);
                modifiedDict.Set("SpTonerPatternInvertBack", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 色置換（前面）
                value = DataManager.GetSpTonerColorReplaceFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換（前面）={2}", MethodBase.GetCurrentMethod().Name, 571, value);
                // Front colour replacement is a flag followed by an unsigned colour space and the
                // R, G and B values.
                modifiedDict.Set("SpTonerColorReplaceFront", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 色置換-カラースペース（前面）
                value = DataManager.GetSpTonerColorReplaceSpaceFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-カラースペース（前面）={2}", MethodBase.GetCurrentMethod().Name, 572, value);
                modifiedDict.Set("SpTonerColorReplaceSpaceFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Red（前面）
                value = DataManager.GetSpTonerColorReplaceRedFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Red（前面）={2}", MethodBase.GetCurrentMethod().Name, 573, value);
                modifiedDict.Set("SpTonerColorReplaceRedFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Green（前面）
                value = DataManager.GetSpTonerColorReplaceGreenFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Green（前面）={2}", MethodBase.GetCurrentMethod().Name, 574, value);
                modifiedDict.Set("SpTonerColorReplaceGreenFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Blue（前面）
                value = DataManager.GetSpTonerColorReplaceBlueFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Blue（前面）={2}", MethodBase.GetCurrentMethod().Name, 575, value);
                modifiedDict.Set("SpTonerColorReplaceBlueFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Cyan（前面）
                value = DataManager.GetSpTonerColorReplaceCyanFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Cyan(0.01単位)（前面）={2}", MethodBase.GetCurrentMethod().Name, 576, value);
                // The log labels give cyan to black in 0.01 units, so a stored 5000 stands for
                // 50.00. The tolerance is labelled as a percentage.
                modifiedDict.Set("SpTonerColorReplaceCyanFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Magenta（前面）
                value = DataManager.GetSpTonerColorReplaceMagentaFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Magenta(0.01単位)（前面）={2}", MethodBase.GetCurrentMethod().Name, 577, value);
                modifiedDict.Set("SpTonerColorReplaceMagentaFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Yellow（前面）
                value = DataManager.GetSpTonerColorReplaceYellowFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Yellow(0.01単位)（前面）={2}", MethodBase.GetCurrentMethod().Name, 578, value);
                modifiedDict.Set("SpTonerColorReplaceYellowFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Black（前面）
                value = DataManager.GetSpTonerColorReplaceBlackFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Black(0.01単位)（前面）={2}", MethodBase.GetCurrentMethod().Name, 579, value);
                modifiedDict.Set("SpTonerColorReplaceBlackFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-許容幅（前面）
                value = DataManager.GetSpTonerColorReplaceToleranceFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-許容幅(%)（前面）={2}", MethodBase.GetCurrentMethod().Name, 580, value);
                modifiedDict.Set("SpTonerColorReplaceToleranceFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 版置換（前面）
                value = DataManager.GetSpTonerPlateReplaceFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換（前面）={2}", MethodBase.GetCurrentMethod().Name, 581, value);
                // Front plate replacement uses a flag for each process plate, an unsigned spot
                // value and a text spot name.
                modifiedDict.Set("SpTonerPlateReplaceFront", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 版置換-Cyan（前面）
                value = DataManager.GetSpTonerPlateReplaceCyanFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-Cyan（前面）={2}", MethodBase.GetCurrentMethod().Name, 582, value);
                modifiedDict.Set("SpTonerPlateReplaceCyanFront", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 版置換-Magenta（前面）
                value = DataManager.GetSpTonerPlateReplaceMagentaFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-Magenta（前面）={2}", MethodBase.GetCurrentMethod().Name, 583, value);
                modifiedDict.Set("SpTonerPlateReplaceMagentaFront", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 版置換-Yellow（前面）
                value = DataManager.GetSpTonerPlateReplaceYellowFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-Yellow（前面）={2}", MethodBase.GetCurrentMethod().Name, 584, value);
                modifiedDict.Set("SpTonerPlateReplaceYellowFront", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 版置換-Black（前面）
                value = DataManager.GetSpTonerPlateReplaceBlackFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-Black（前面）={2}", MethodBase.GetCurrentMethod().Name, 585, value);
                modifiedDict.Set("SpTonerPlateReplaceBlackFront", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 版置換-特色（前面）
                value = DataManager.GetSpTonerPlateReplaceSpotFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-特色（前面）={2}", MethodBase.GetCurrentMethod().Name, 586, value);
                modifiedDict.Set("SpTonerPlateReplaceSpotFront", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 版置換-特色名（前面）
                value = DataManager.GetSpTonerPlateReplaceSpotNameFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-特色名（前面）={2}", MethodBase.GetCurrentMethod().Name, 587, value);
                modifiedDict.Set("SpTonerPlateReplaceSpotNameFront", value.ToString());

                //基本情報 - 特殊トナー - 色置換（背面）
                value = DataManager.GetSpTonerColorReplaceBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換（背面）={2}", MethodBase.GetCurrentMethod().Name, 588, value);
                // The back colour replacement repeats the front group, logged under 588 to 597.
                modifiedDict.Set("SpTonerColorReplaceBack", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 色置換-カラースペース（背面）
                value = DataManager.GetSpTonerColorReplaceSpaceBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-カラースペース（背面）={2}", MethodBase.GetCurrentMethod().Name, 589, value);
                modifiedDict.Set("SpTonerColorReplaceSpaceBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Red（背面）
                value = DataManager.GetSpTonerColorReplaceRedBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Red（背面）={2}", MethodBase.GetCurrentMethod().Name, 590, value);
                modifiedDict.Set("SpTonerColorReplaceRedBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Green（背面）
                value = DataManager.GetSpTonerColorReplaceGreenBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Green（背面）={2}", MethodBase.GetCurrentMethod().Name, 591, value);
                modifiedDict.Set("SpTonerColorReplaceGreenBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Blue（背面）
                value = DataManager.GetSpTonerColorReplaceBlueBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Blue（背面）={2}", MethodBase.GetCurrentMethod().Name, 592, value);
                modifiedDict.Set("SpTonerColorReplaceBlueBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Cyan（背面）
                value = DataManager.GetSpTonerColorReplaceCyanBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Cyan(0.01単位)（背面）={2}", MethodBase.GetCurrentMethod().Name, 593, value);
                modifiedDict.Set("SpTonerColorReplaceCyanBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Magenta（背面）
                value = DataManager.GetSpTonerColorReplaceMagentaBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Magenta(0.01単位)（背面）={2}", MethodBase.GetCurrentMethod().Name, 594, value);
                modifiedDict.Set("SpTonerColorReplaceMagentaBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Yellow（背面）
                value = DataManager.GetSpTonerColorReplaceYellowBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Yellow(0.01単位)（背面）={2}", MethodBase.GetCurrentMethod().Name, 595, value);
                modifiedDict.Set("SpTonerColorReplaceYellowBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-Black（背面）
                value = DataManager.GetSpTonerColorReplaceBlackBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-Black(0.01単位)（背面）={2}", MethodBase.GetCurrentMethod().Name, 596, value);
                modifiedDict.Set("SpTonerColorReplaceBlackBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 色置換-許容幅（背面）
                value = DataManager.GetSpTonerColorReplaceToleranceBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-色置換-許容幅(%)（背面）={2}", MethodBase.GetCurrentMethod().Name, 597, value);
                modifiedDict.Set("SpTonerColorReplaceToleranceBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 版置換（背面）
                value = DataManager.GetSpTonerPlateReplaceBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換（背面）={2}", MethodBase.GetCurrentMethod().Name, 598, value);
                // The back plate replacement repeats the front group, logged under 598 to 604.
                modifiedDict.Set("SpTonerPlateReplaceBack", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 版置換（背面）-Cyan
                value = DataManager.GetSpTonerPlateReplaceCyanBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-Cyan（背面）={2}", MethodBase.GetCurrentMethod().Name, 599, value);
                modifiedDict.Set("SpTonerPlateReplaceCyanBack", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 版置換（背面）-Magenta
                value = DataManager.GetSpTonerPlateReplaceMagentaBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-Magenta（背面）={2}", MethodBase.GetCurrentMethod().Name, 600, value);
                modifiedDict.Set("SpTonerPlateReplaceMagentaBack", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 版置換（背面）-Yellow
                value = DataManager.GetSpTonerPlateReplaceYellowBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-Yellow（背面）={2}", MethodBase.GetCurrentMethod().Name, 601, value);
                modifiedDict.Set("SpTonerPlateReplaceYellowBack", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 版置換（背面）-Black
                value = DataManager.GetSpTonerPlateReplaceBlackBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-Black（背面）={2}", MethodBase.GetCurrentMethod().Name, 602, value);
                modifiedDict.Set("SpTonerPlateReplaceBlackBack", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 版置換（背面）-特色
                value = DataManager.GetSpTonerPlateReplaceSpotBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-特色（背面）={2}", MethodBase.GetCurrentMethod().Name, 603, value);
                modifiedDict.Set("SpTonerPlateReplaceSpotBack", Convert.ToUInt32(value));

                //基本情報 - 特殊トナー - 版置換（背面）-特色名
                value = DataManager.GetSpTonerPlateReplaceSpotNameBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナー-版置換-特色名（背面）={2}", MethodBase.GetCurrentMethod().Name, 604, value);
                modifiedDict.Set("SpTonerPlateReplaceSpotNameBack", value.ToString());

                //基本情報 - 面付け - 特殊トナー - パターンにのせる（前面）
                value = DataManager.GetImpositionSpTonerPatternFront();
                m_Logger.LogWrite("{0} KW={1} 面付け-特殊トナー-パターンにのせる（前面）={2}", MethodBase.GetCurrentMethod().Name, 605, value);
                // The imposition special toner patterns repeat the per-side pattern keys with an
                // Imposition prefix, logged under 605 to 612.
                modifiedDict.Set("ImpositionSpTonerPatternFront", Convert.ToBoolean(value));

                //基本情報 - 面付け - 特殊トナー - パターン名（前面）
                value = DataManager.GetImpositionSpTonerPatternNameFront();
                m_Logger.LogWrite("{0} KW={1} 面付け-特殊トナー-パターン名（前面）={2}", MethodBase.GetCurrentMethod().Name, 606, value);
                modifiedDict.Set("ImpositionSpTonerPatternNameFront", value.ToString());

                //基本情報 - 面付け - 特殊トナー - パターンの位置（前面）
                value = DataManager.GetImpositionSpTonerPatternPositionFront();
                m_Logger.LogWrite("{0} KW={1} 面付け-特殊トナー-パターンの位置（前面）={2}", MethodBase.GetCurrentMethod().Name, 607, value);
                modifiedDict.Set("ImpositionSpTonerPatternPositionFront", Convert.ToUInt32(value));

                //基本情報 - 面付け - 特殊トナー - パターンの反転（前面）
                value = DataManager.GetImpositionSpTonerPatternInvertFront();
                m_Logger.LogWrite("{0} KW={1} 面付け-特殊トナー-パターンの反転（前面）={2}", MethodBase.GetCurrentMethod().Name, 608, value);
                modifiedDict.Set("ImpositionSpTonerPatternInvertFront", Convert.ToBoolean(value));

                //基本情報 - 面付け - 特殊トナー - パターンにのせる（背面）
                value = DataManager.GetImpositionSpTonerPatternBack();
                m_Logger.LogWrite("{0} KW={1} 面付け-特殊トナー-パターンにのせる（背面）={2}", MethodBase.GetCurrentMethod().Name, 609, value);
                modifiedDict.Set("ImpositionSpTonerPatternBack", Convert.ToBoolean(value));

                //基本情報 - 面付け - 特殊トナー - パターン名（背面）
                value = DataManager.GetImpositionSpTonerPatternNameBack();
                m_Logger.LogWrite("{0} KW={1} 面付け-特殊トナー-パターン名（背面）={2}", MethodBase.GetCurrentMethod().Name, 610, value);
                modifiedDict.Set("ImpositionSpTonerPatternNameBack", value.ToString());

                //基本情報 - 面付け - 特殊トナー - パターンの位置（背面）
                value = DataManager.GetImpositionSpTonerPatternPositionBack();
                m_Logger.LogWrite("{0} KW={1} 面付け-特殊トナー-パターンの位置（背面）={2}", MethodBase.GetCurrentMethod().Name, 611, value);
                modifiedDict.Set("ImpositionSpTonerPatternPositionBack", Convert.ToUInt32(value));

                //基本情報 - 面付け - 特殊トナー - パターンの反転（背面）
                value = DataManager.GetImpositionSpTonerPatternInvertBack();
                m_Logger.LogWrite("{0} KW={1} 面付け-特殊トナー-パターンの反転（背面）={2}", MethodBase.GetCurrentMethod().Name, 612, value);
                modifiedDict.Set("ImpositionSpTonerPatternInvertBack", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 特色に特殊トナーを使用する
                value = DataManager.GetSpTonerToSpotColor();
                m_Logger.LogWrite("{0} KW={1} 特色に特殊トナーを使用する={2}", MethodBase.GetCurrentMethod().Name, 613, value);
                // The flags for applying spot colour, sharpness, edge density and gradation to the
                // special toner are independent booleans.
                modifiedDict.Set("SpTonerToSpotColor", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - シャープネス
                value = DataManager.GetSpTonerSharpness();
                m_Logger.LogWrite("{0} KW={1} シャープネスを特殊トナーに適用する={2}", MethodBase.GetCurrentMethod().Name, 614, value);
                modifiedDict.Set("SpTonerSharpness", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - エッジ濃度
                value = DataManager.GetSpTonerEdgeDensity();
                m_Logger.LogWrite("{0} KW={1} エッジの濃度補正を特殊トナーに適用する={2}", MethodBase.GetCurrentMethod().Name, 615, value);
                modifiedDict.Set("SpTonerEdgeDensity", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - グラデーション
                value = DataManager.GetSpTonerGradationCorrection();
                m_Logger.LogWrite("{0} KW={1} グラデーション補正を特殊トナーに適用する={2}", MethodBase.GetCurrentMethod().Name, 616, value);
                modifiedDict.Set("SpTonerGradationCorrection", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 特殊トナーを指定する（前面）
                value = DataManager.GetSpTonerSpecifyColorFront();
                m_Logger.LogWrite("{0} KW={1} 特殊トナーを指定する（前面）={2}", MethodBase.GetCurrentMethod().Name, 617, value);
                modifiedDict.Set("SpTonerSpecifyColorFront", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 特殊トナーを指定する（背面）
                value = DataManager.GetSpTonerSpecifyColorBack();
                m_Logger.LogWrite("{0} KW={1} 特殊トナーを指定する（背面）={2}", MethodBase.GetCurrentMethod().Name, 618, value);
                modifiedDict.Set("SpTonerSpecifyColorBack", Convert.ToBoolean(value));

                //基本情報 - 特殊トナー - 特殊トナーを使用する
                value = DataManager.GetUseSpToner();
                m_Logger.LogWrite("{0} KW={1} 特殊トナーを使用する={2}", MethodBase.GetCurrentMethod().Name, 619, value);
                // UseSpToner is read near the end but gates nothing above: every special toner key
                // has already been copied whatever its value.
                modifiedDict.Set("UseSpToner", Convert.ToBoolean(value));

                //基本情報 - サンプル出力
                value = DataManager.GetSamplePrintMode();
                m_Logger.LogWrite("{0} KW={1} サンプル出力={2}", MethodBase.GetCurrentMethod().Name, 620, value);
                // The sample print mode and intervals are unsigned.
                modifiedDict.Set("SamplePrintMode", Convert.ToUInt32(value));

                //基本情報 - サンプル出力-出力間隔(部)
                value = DataManager.GetSamplePrintCopyInterval();
                m_Logger.LogWrite("{0} KW={1} サンプル出力-出力間隔(部)={2}", MethodBase.GetCurrentMethod().Name, 621, value);
                modifiedDict.Set("SamplePrintCopyInterval", Convert.ToUInt32(value));

                //基本情報 - サンプル出力-出力間隔(シート)
                value = DataManager.GetSamplePrintSheetInterval();
                m_Logger.LogWrite("{0} KW={1} サンプル出力-出力間隔(シート)={2}", MethodBase.GetCurrentMethod().Name, 622, value);
                modifiedDict.Set("SamplePrintSheetInterval", Convert.ToUInt32(value));

                //基本情報 - サンプル出力-連続出力する枚数
                value = DataManager.GetSamplePrintSheetNum();
                m_Logger.LogWrite("{0} KW={1} サンプル出力-連続出力する枚数={2}", MethodBase.GetCurrentMethod().Name, 623, value);
                modifiedDict.Set("SamplePrintSheetNum", Convert.ToUInt32(value));
                
                //基本情報 - 拡大縮小
                value = DataManager.GetMagnification();
                m_Logger.LogWrite("{0} KW={1} 拡大/縮小-倍率={2}", MethodBase.GetCurrentMethod().Name, 626, value);
                // The magnification is the last setting copied and is unsigned. Only after this
                // Set succeeds has every key in the method been written.
                modifiedDict.Set("Magnification", Convert.ToUInt32(value));
            }
            catch (Exception ex)
            {
                // Only the message is written here; the stack trace and TargetSite follow on
                // separate lines. The exception is not rethrown, so the caller returns normally
                // after a partial copy and can learn of the failure only from these log lines.
                m_Logger.LogWrite("{0} ExMsg={1}", MethodBase.GetCurrentMethod().Name, ex.Message);
                m_Logger.LogWrite("{0} ExStackTrace={1}", MethodBase.GetCurrentMethod().Name, ex.StackTrace);
                // TargetSite is the method that threw, which may be a Convert method or a getter
                // rather than this one.
                m_Logger.LogWrite("{0} ExTargetSite={1}", MethodBase.GetCurrentMethod().Name, ex.TargetSite);
            }
            // Written both on the normal path and after a caught exception, so "Completed" alone
            // does not mean every key was set. An ExMsg line just before it marks a partial copy.
            m_Logger.LogWrite("{0} Completed", MethodBase.GetCurrentMethod().Name);
        }
    }
}
