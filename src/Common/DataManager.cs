/*
 * Reads the driver's settings file into a shared keyword-to-value dictionary and serves single
 * values from it by keyword. Every public getter goes through GetCurrent or a named key into
 * Settings, which checks the file's write time on each call and reparses the file only when that
 * UTC time differs from the one stored with the last parse. The dictionary and its timestamp are
 * the only shared state, and both are replaced only after a parse has finished. The many named
 * getters each fix one numeric keyword and pass it on, so callers get an object that is either a
 * boxed int or a string and must cast it themselves.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace CALTAVIA.ClientTool.Common
{
    /// <summary>
    /// The printer driver's current print settings. The driver writes them to the settings file
    /// (setting DriverSettingsFile) as one "keyword=value" line a keyword, plus the lines
    /// ServerAddress and SPages. The file is read again whenever it has changed, so the values are
    /// the driver's latest. A whole number comes back as a boxed int, any other value as its text.
    /// </summary>
    public static class DataManager
    {
        /// <summary>
        /// Null until the first successful parse, then the dictionary from the latest parse. Keys
        /// are the text before the first '=' exactly as written, with no trimming, so a line "624
        /// =x" is stored under "624 " and GetCurrent(624) will not find it.
        /// </summary>
        private static Dictionary<string, object> s_settings;
        /// <summary>
        /// The file's last write time in UTC, taken just before the parse that filled s_settings.
        /// Settings compares the current write time against it to decide whether the cached
        /// dictionary is still the driver's latest. Because it is UTC, a change of local time zone
        /// or daylight saving does not alter it.
        /// </summary>
        private static DateTime s_settingsWritten;

        /// <summary>
        /// Throws KeyNotFoundException from the dictionary indexer when the file has no
        /// ServerAddress line. A value made only of digits was stored as a boxed int, and ToString
        /// turns it back into those digits, so the result is text either way.
        /// </summary>
        public static string GetServerAddress()
        {
            return Settings()["ServerAddress"].ToString();
        }

        /// <summary>
        /// The special pages, with CR, LF and NUL written as \r, \n and \0.
        /// </summary>
        public static string GetSPages()
        {
            // The text is returned exactly as stored. This method does not turn the \r, \n and \0
            // sequences back into control characters. A missing SPages line throws
            // KeyNotFoundException, as with any other key.
            return Settings()["SPages"].ToString();
        }

        /// <summary>
        /// The keyword becomes its decimal text and is used as the key, so it matches only a line
        /// whose key is exactly those digits: GetCurrent(624) finds "624=..." but not "0624=..." or
        /// " 624=...". A keyword with no line in the file makes the indexer throw
        /// KeyNotFoundException rather than return null.
        /// </summary>
        public static object GetCurrent(int keyword)
        {
            return Settings()[keyword.ToString()];
        }

        private static Dictionary<string, object> Settings()
        {
            // The path is rebuilt on every call from the program's base directory and the
            // DriverSettingsFile setting, so a relative setting resolves beside the executable
            // rather than in the current working directory. If the setting holds an absolute path,
            // Path.Combine returns that path unchanged.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DriverSettingsFile"]);
            // Each call costs one file-system query even when the cache is used, so a caller that
            // reads dozens of keywords in a row pays that cost once for every getter it calls.
            DateTime written = File.GetLastWriteTimeUtc(path);
            // Both conditions are needed. On the first call s_settings is null while the stored
            // time is still the DateTime default. Any rewrite by the driver changes the write
            // time. Either case falls through to a full reparse.
            if (s_settings != null && written == s_settingsWritten)
            {
                return s_settings;
            }
            // A new dictionary is filled and handed to the cache only after the whole file has
            // been read. If ReadAllLines throws, for example because the file cannot be opened,
            // the previous dictionary and timestamp stay in place and the next call tries again.
            Dictionary<string, object> settings = new Dictionary<string, object>();
            foreach (string line in File.ReadAllLines(path))
            {
                // The first '=' splits the key from the value, so any later '=' stays in the
                // value: "478=a=b" stores the key "478" with the text "a=b".
                int at = line.IndexOf('=');
                // at > 0 drops lines with no '=' (at is -1) and lines that start with '=' (an
                // empty key). A leading '#' marks a line to skip even when it contains '='.
                if (at > 0 && !line.StartsWith("#"))
                {
                    // An empty value, as in "363=", gives an empty string, which TryParse rejects,
                    // so the key maps to "".
                    string text = line.Substring(at + 1);
                    int number;
                    // int.TryParse decides the stored type. "356=7" stores a boxed 7, and "356= 7"
                    // also stores 7 because surrounding spaces are accepted. "342=1-3" stays the
                    // string "1-3", and a number beyond int's range, such as "16=99999999999",
                    // also stays a string. If a key appears on several lines, the indexer
                    // assignment lets the last one win.
                    settings[line.Substring(0, at)] = int.TryParse(text, out number) ? (object)number : text;
                }
            }
            // The timestamp comes from before the read. If the driver rewrites the file between
            // that query and the read, the stored time is older than the file, so the next call
            // sees a difference and parses again.
            s_settingsWritten = written;
            return s_settings = settings;
        }

        // The named settings: each gives the keyword that PropModel.SetPrintSettingData logs for it.
        public static object GetFolderName() { return GetCurrent(624); }
        /// <summary>
        /// Each getter returns exactly what GetCurrent returns for its keyword: a boxed int, a
        /// string, or a KeyNotFoundException when the driver did not write that line. A cast such
        /// as (int)GetCpsiVersion() throws InvalidCastException when the stored value was not all
        /// digits.
        /// </summary>
        public static object GetCpsiVersion() { return GetCurrent(545); }
        public static object GetAppeVersion() { return GetCurrent(546); }
        public static object GetRscRegistName() { return GetCurrent(355); }
        /// <summary>
        /// The specified-day option, hour and minute, and the three elapsed-time parts each come
        /// from their own line. Reading them one by one queries the file again on each call, so a
        /// rewrite between two calls can mix values from two versions of the file.
        /// </summary>
        public static object GetAutoJobStartSpecifiedDayAndTimeForPrintOption() { return GetCurrent(513); }
        public static object GetAutoJobStartSpecifiedHour() { return GetCurrent(356); }
        public static object GetAutoJobStartSpecifiedMinute() { return GetCurrent(357); }
        public static object GetAutoJobStartElapsedDays() { return GetCurrent(510); }
        public static object GetAutoJobStartElapsedHours() { return GetCurrent(511); }
        public static object GetAutoJobStartElapsedMinutes() { return GetCurrent(512); }
        public static object GetSecPrintPassword() { return GetCurrent(395); }
        public static object GetRscPassword() { return GetCurrent(396); }
        public static object GetMailAddress() { return GetCurrent(397); }
        public static object GetAuthJobUserId() { return GetCurrent(400); }
        public static object GetAuthJobPassword() { return GetCurrent(401); }
        public static object GetAuthJobAccount() { return GetCurrent(402); }
        public static object GetInkWarningAmount() { return GetCurrent(392); }
        public static object GetHairLineWarningPoint() { return GetCurrent(393); }
        public static object GetQrThreshold() { return GetCurrent(394); }
        public static object GetTags() { return GetCurrent(403); }
        public static object GetCoverPageComment() { return GetCurrent(398); }
        public static object GetUserComment() { return GetCurrent(399); }
        public static object GetJobInfoUserName() { return GetCurrent(506); }
        public static object GetJobInfoAccount() { return GetCurrent(507); }
        public static object GetCustomCoverPageNum() { return GetCurrent(547); }
        public static object GetCoverPageTray() { return GetCurrent(548); }
        public static object GetCoverPageStkName() { return GetCurrent(549); }
        public static object GetCoverPageStkType() { return GetCurrent(550); }
        public static object GetStkName() { return GetCurrent(494); }
        public static object GetMediaTypeSequence() { return GetCurrent(350); }
        public static object GetPaperTypeCustomName() { return GetCurrent(346); }
        public static object GetPaperColorCustomName() { return GetCurrent(347); }
        public static object GetMediaTypeWeightValue() { return GetCurrent(16); }
        public static object GetPaperTypeCustomNumber() { return GetCurrent(348); }
        public static object GetPaperTypeCustomNumberBypass() { return GetCurrent(351); }
        public static object GetMediaTypeSequenceBypass() { return GetCurrent(353); }
        /// <summary>
        /// A page range such as "1-3,5" is not a whole number, so it comes back as a string, while
        /// a single page such as "4" comes back as a boxed int. Callers therefore cannot assume one
        /// type for the same keyword.
        /// </summary>
        public static object GetPhysicalPageRange() { return GetCurrent(342); }
        public static object GetRecordDivNumOfPages() { return GetCurrent(343); }
        public static object GetRecordSpecNumber() { return GetCurrent(344); }
        public static object GetSheetSizeName() { return GetCurrent(455); }
        public static object GetSheetSizeHeight() { return GetCurrent(456); }
        public static object GetSheetSizeWidth() { return GetCurrent(457); }
        public static object GetChgPrintPaperSizeWidth() { return GetCurrent(508); }
        public static object GetChgPrintPaperSizeLength() { return GetCurrent(509); }
        public static object GetLogicalPageRange() { return GetCurrent(341); }
        public static object GetFinishBoxType() { return GetCurrent(544); }
        public static object GetBlankPapersFrontStkName() { return GetCurrent(496); }
        public static object GetBlankPapersBackStkName() { return GetCurrent(497); }
        public static object GetSeparatorsSets() { return GetCurrent(354); }
        public static object GetSeparatorsStkName() { return GetCurrent(495); }
        public static object GetFrontCoverStkName() { return GetCurrent(498); }
        public static object GetBackCoverStkName() { return GetCurrent(499); }
        public static object GetRepeatExceptionPageNum() { return GetCurrent(500); }
        public static object GetImpositionTemplate() { return GetCurrent(404); }
        public static object GetLayoutRepeatX() { return GetCurrent(449); }
        public static object GetLayoutRepeatY() { return GetCurrent(450); }
        public static object GetRepeatOriginWidth() { return GetCurrent(470); }
        public static object GetRepeatOriginLength() { return GetCurrent(471); }
        public static object GetRepeatMarginWidth() { return GetCurrent(472); }
        public static object GetRepeatMarginLength() { return GetCurrent(473); }
        public static object GetFinishedSizeName() { return GetCurrent(490); }
        public static object GetFinishedSizeHeight() { return GetCurrent(452); }
        public static object GetFinishedSizeWidth() { return GetCurrent(453); }
        public static object GetLayoutBaseFile() { return GetCurrent(448); }
        public static object GetNumberOfFascicle() { return GetCurrent(469); }
        public static object GetCreepTotalOffset() { return GetCurrent(463); }
        public static object GetCreepInitialOffsetX() { return GetCurrent(461); }
        public static object GetCreepInitialOffsetY() { return GetCurrent(462); }
        public static object GetMaxNumberOfFascicle() { return GetCurrent(468); }
        public static object GetBleedSize() { return GetCurrent(460); }
        public static object GetVirtualPageSize() { return GetCurrent(454); }
        public static object GetBindingMargin() { return GetCurrent(459); }
        public static object GetBackMargin() { return GetCurrent(458); }
        public static object GetGapX() { return GetCurrent(464); }
        public static object GetGapY() { return GetCurrent(465); }
        public static object GetInvalidSizeWidth() { return GetCurrent(467); }
        public static object GetInvalidSizeLength() { return GetCurrent(466); }
        public static object GetLayoutAdjustOffsetFrontX() { return GetCurrent(486); }
        public static object GetLayoutAdjustOffsetFrontY() { return GetCurrent(487); }
        public static object GetLayoutAdjustOffsetBackX() { return GetCurrent(488); }
        public static object GetLayoutAdjustOffsetBackY() { return GetCurrent(489); }
        public static object GetImpositionFormName() { return GetCurrent(490); }
        public static object GetImpositionFormPositionWidth() { return GetCurrent(491); }
        public static object GetImpositionFormPositionLength() { return GetCurrent(492); }
        /// <summary>
        /// Imposition pagination (474 to 481) and plain pagination (369 to 376) use the same order
        /// of keywords: template, start page, end page, start number, pre-string, post-string,
        /// distance X, distance Y.
        /// </summary>
        public static object GetImpositionPaginationTemplate() { return GetCurrent(474); }
        public static object GetImpositionPaginationStartPage() { return GetCurrent(475); }
        public static object GetImpositionPaginationEndPage() { return GetCurrent(476); }
        public static object GetImpositionPaginationStartNumber() { return GetCurrent(477); }
        public static object GetImpositionPaginationPreString() { return GetCurrent(478); }
        public static object GetImpositionPaginationPostString() { return GetCurrent(479); }
        public static object GetImpositionPaginationDistanceX() { return GetCurrent(480); }
        public static object GetImpositionPaginationDistanceY() { return GetCurrent(481); }
        public static object GetImpositionWaterMarkName() { return GetCurrent(493); }
        public static object GetImposition1stStkName() { return GetCurrent(502); }
        public static object GetImpositionOtherStkName() { return GetCurrent(503); }
        public static object GetPaginationTemplate() { return GetCurrent(369); }
        public static object GetPaginationStartPage() { return GetCurrent(370); }
        public static object GetPaginationEndPage() { return GetCurrent(371); }
        public static object GetPaginationStartNumber() { return GetCurrent(372); }
        public static object GetPaginationPreString() { return GetCurrent(373); }
        public static object GetPaginationPostString() { return GetCurrent(374); }
        public static object GetPaginationDistanceX() { return GetCurrent(375); }
        public static object GetPaginationDistanceY() { return GetCurrent(376); }
        public static object GetFormName() { return GetCurrent(366); }
        public static object GetFormPositionWidth() { return GetCurrent(367); }
        public static object GetFormPositionLength() { return GetCurrent(368); }
        public static object GetWaterMarkName() { return GetCurrent(377); }
        public static object GetColorPatchFile() { return GetCurrent(360); }
        public static object GetOptionMemoFile() { return GetCurrent(361); }
        public static object GetCustomMemoFile() { return GetCurrent(362); }
        /// <summary>
        /// The file is split into lines before parsing, so a stored comment can never hold a raw
        /// line break. Any text after a break would be read as a separate line of its own.
        /// </summary>
        public static object GetMemoCommentContent() { return GetCurrent(363); }
        public static object GetMemoFontName() { return GetCurrent(364); }
        public static object GetMemoFontSize() { return GetCurrent(365); }
        public static object GetCmykDeviceLinkProfile() { return GetCurrent(415); }
        public static object GetCmykImageProfileName() { return GetCurrent(416); }
        public static object GetUsePdlRgbRenderingIntent() { return GetCurrent(418); }
        public static object GetUsePdlCmykRenderingIntent() { return GetCurrent(419); }
        public static object GetConvertCmyk() { return GetCurrent(420); }
        public static object GetCmykColorCorrectionSystem() { return GetCurrent(421); }
        public static object GetFascicleOffset() { return GetCurrent(422); }
        public static object GetJobPropSheetPrint() { return GetCurrent(423); }
        public static object GetEdgeDensityLevel() { return GetCurrent(424); }
        public static object GetCmykProfileEnvBase() { return GetCurrent(539); }
        public static object GetCmykKPreservation() { return GetCurrent(540); }
        public static object GetCmykKReset() { return GetCurrent(541); }
        public static object GetCmykK100Reset() { return GetCurrent(542); }
        public static object GetCmykMapIntent() { return GetCurrent(543); }
        public static object GetRgbImageCcModeCustomName() { return GetCurrent(412); }
        public static object GetRgbDeviceLinkProfile() { return GetCurrent(411); }
        public static object GetImageUserAdjustName() { return GetCurrent(406); }
        public static object GetImageTonerCurveName() { return GetCurrent(407); }
        public static object GetTextUserAdjustName() { return GetCurrent(408); }
        public static object GetTextTonerCurveName() { return GetCurrent(409); }
        public static object GetReplaceColorSettingsName() { return GetCurrent(410); }
        public static object GetSpotColorCorrectionProfileName() { return GetCurrent(425); }
        public static object GetTwoColorPressSimulationCSpotName() { return GetCurrent(426); }
        public static object GetTwoColorPressSimulationMSpotName() { return GetCurrent(427); }
        public static object GetTwoColorPressSimulationYSpotName() { return GetCurrent(428); }
        public static object GetTwoColorPressSimulationKSpotName() { return GetCurrent(429); }
        public static object GetTwoColorPressSimulationSpotSpotName() { return GetCurrent(430); }
        public static object GetImageCalibration() { return GetCurrent(440); }
        public static object GetTextCalibration() { return GetCurrent(441); }
        public static object GetStapleMechanism() { return GetCurrent(627); }
        public static object GetXObjectCacheMode() { return GetCurrent(629); }
        public static object GetCopyNumberMemo() { return GetCurrent(630); }
        public static object GetCopyNumberMemoPosition() { return GetCurrent(631); }
        public static object GetTransparencyFlatteningLevel() { return GetCurrent(632); }
        public static object GetPreflight() { return GetCurrent(633); }
        public static object GetSaveFileDpi() { return GetCurrent(634); }
        public static object GetBookletCoverPrintMode() { return GetCurrent(635); }
        public static object GetFrontBookletCoverPrintTarget() { return GetCurrent(636); }
        public static object GetBackBookletCoverPrintTarget() { return GetCurrent(637); }
        public static object GetAutoJobExport() { return GetCurrent(638); }
        public static object GetAutoJobTransfer() { return GetCurrent(639); }
        public static object GetAutoJobTransferServerName() { return GetCurrent(640); }
        public static object GetAutoJobTransferServerType() { return GetCurrent(641); }
        public static object GetAutoJobSave() { return GetCurrent(642); }
        /// <summary>
        /// A folder path is kept verbatim after the first '=', including any further '=' or
        /// trailing spaces, because the value is never trimmed.
        /// </summary>
        public static object GetAutoJobSaveFolder() { return GetCurrent(643); }
        public static object GetAutoJobExportFileFormat() { return GetCurrent(644); }
        public static object GetAutoJobExportTiming() { return GetCurrent(645); }
        public static object GetAutoJobExportIfExist() { return GetCurrent(646); }
        public static object GetDeleteAutoExportedJob() { return GetCurrent(647); }
        public static object GetKeepAutoJobExport() { return GetCurrent(648); }
        public static object GetKOverPrintThreshold() { return GetCurrent(433); }
        public static object GetColorOutlineEmphasis() { return GetCurrent(625); }
        public static object GetTrappingProcessFile() { return GetCurrent(445); }
        public static object GetMinimumLineWidthBase() { return GetCurrent(446); }
        public static object GetMinimumLineWidthValue() { return GetCurrent(447); }
        public static object GetFXDuplex() { return GetCurrent(104); }
        public static object GetOffsetUnit() { return GetCurrent(387); }
        public static object GetNumberOfFoldSheets() { return GetCurrent(388); }
        public static object GetTrimmerFinishedSize() { return GetCurrent(389); }
        public static object GetTrimmerCutSize() { return GetCurrent(390); }
        public static object GetCrease() { return GetCurrent(514); }
        public static object GetCreaseMode() { return GetCurrent(515); }
        public static object GetCreaseOutputDirection() { return GetCurrent(516); }
        public static object GetCreaseNum() { return GetCurrent(517); }
        /// <summary>
        /// Each of the five crease positions uses three consecutive keywords, in the order
        /// position, direction, pressure level, starting at 518. Position n is therefore at 518 +
        /// 3(n − 1), so the fifth position is 530 and its pressure level is 532.
        /// </summary>
        public static object GetCreasePosition1() { return GetCurrent(518); }
        public static object GetCreaseDirection1() { return GetCurrent(519); }
        public static object GetCreasePressureLevel1() { return GetCurrent(520); }
        public static object GetCreasePosition2() { return GetCurrent(521); }
        public static object GetCreaseDirection2() { return GetCurrent(522); }
        public static object GetCreasePressureLevel2() { return GetCurrent(523); }
        public static object GetCreasePosition3() { return GetCurrent(524); }
        public static object GetCreaseDirection3() { return GetCurrent(525); }
        public static object GetCreasePressureLevel3() { return GetCurrent(526); }
        public static object GetCreasePosition4() { return GetCurrent(527); }
        public static object GetCreaseDirection4() { return GetCurrent(528); }
        public static object GetCreasePressureLevel4() { return GetCurrent(529); }
        public static object GetCreasePosition5() { return GetCurrent(530); }
        public static object GetCreaseDirection5() { return GetCurrent(531); }
        public static object GetCreasePressureLevel5() { return GetCurrent(532); }
        public static object GetTopAndTailTrim() { return GetCurrent(533); }
        public static object GetTopAndTailTrimMode() { return GetCurrent(534); }
        public static object GetTopAndTailTrimFinishSize() { return GetCurrent(535); }
        public static object GetTopAndTailTrimSameCutSize() { return GetCurrent(536); }
        public static object GetTopAndTailTrimRearCutSize() { return GetCurrent(537); }
        public static object GetTopAndTailTrimFrontCutSize() { return GetCurrent(538); }
        /// <summary>
        /// The front width and length are 378 and 379, and the back ones are 380 and 381. Their
        /// magnifications follow at 382 to 385 in the same front-then-back order, while the getters
        /// here are grouped by side instead.
        /// </summary>
        public static object GetPrintPositionFrontWidth() { return GetCurrent(378); }
        public static object GetPrintPositionFrontLength() { return GetCurrent(379); }
        public static object GetPrintPositionFrontWidthMag() { return GetCurrent(382); }
        public static object GetPrintPositionFrontLengthMag() { return GetCurrent(383); }
        public static object GetPrintPositionBackWidth() { return GetCurrent(380); }
        public static object GetPrintPositionBackLength() { return GetCurrent(381); }
        public static object GetPrintPositionBackWidthMag() { return GetCurrent(384); }
        public static object GetPrintPositionBackLengthMag() { return GetCurrent(385); }
        public static object GetSpTonerUseMode() { return GetCurrent(551); }
        public static object GetSpTonerReverse() { return GetCurrent(552); }
        public static object GetSpTonerEmboss() { return GetCurrent(553); }
        public static object GetSpTonerGlossEmphasis() { return GetCurrent(554); }
        public static object GetSpTonerColorFront() { return GetCurrent(555); }
        public static object GetSpTonerDensityLevelFront() { return GetCurrent(556); }
        public static object GetSpTonerColorBack() { return GetCurrent(557); }
        public static object GetSpTonerDensityLevelBack() { return GetCurrent(558); }
        public static object GetSpTonerOverlayFront() { return GetCurrent(559); }
        public static object GetSpTonerOverlayModeFront() { return GetCurrent(560); }
        public static object GetSpTonerOverlayBack() { return GetCurrent(561); }
        public static object GetSpTonerOverlayModeBack() { return GetCurrent(562); }
        public static object GetSpTonerPatternFront() { return GetCurrent(563); }
        public static object GetSpTonerPatternNameFront() { return GetCurrent(564); }
        public static object GetSpTonerPatternPositionFront() { return GetCurrent(565); }
        public static object GetSpTonerPatternInvertFront() { return GetCurrent(566); }
        public static object GetSpTonerPatternBack() { return GetCurrent(567); }
        public static object GetSpTonerPatternNameBack() { return GetCurrent(568); }
        public static object GetSpTonerPatternPositionBack() { return GetCurrent(569); }
        public static object GetSpTonerPatternInvertBack() { return GetCurrent(570); }
        /// <summary>
        /// The back colour-replace and plate-replace keywords are the front ones plus 17. Red front
        /// is 573 and red back is 590; the front tolerance is 580 and the back one is 597; the
        /// front spot name is 587 and the back one is 604.
        /// </summary>
        public static object GetSpTonerColorReplaceFront() { return GetCurrent(571); }
        public static object GetSpTonerColorReplaceSpaceFront() { return GetCurrent(572); }
        public static object GetSpTonerColorReplaceRedFront() { return GetCurrent(573); }
        public static object GetSpTonerColorReplaceGreenFront() { return GetCurrent(574); }
        public static object GetSpTonerColorReplaceBlueFront() { return GetCurrent(575); }
        public static object GetSpTonerColorReplaceCyanFront() { return GetCurrent(576); }
        public static object GetSpTonerColorReplaceMagentaFront() { return GetCurrent(577); }
        public static object GetSpTonerColorReplaceYellowFront() { return GetCurrent(578); }
        public static object GetSpTonerColorReplaceBlackFront() { return GetCurrent(579); }
        public static object GetSpTonerColorReplaceToleranceFront() { return GetCurrent(580); }
        public static object GetSpTonerPlateReplaceFront() { return GetCurrent(581); }
        public static object GetSpTonerPlateReplaceCyanFront() { return GetCurrent(582); }
        public static object GetSpTonerPlateReplaceMagentaFront() { return GetCurrent(583); }
        public static object GetSpTonerPlateReplaceYellowFront() { return GetCurrent(584); }
        public static object GetSpTonerPlateReplaceBlackFront() { return GetCurrent(585); }
        public static object GetSpTonerPlateReplaceSpotFront() { return GetCurrent(586); }
        public static object GetSpTonerPlateReplaceSpotNameFront() { return GetCurrent(587); }
        public static object GetSpTonerColorReplaceBack() { return GetCurrent(588); }
        public static object GetSpTonerColorReplaceSpaceBack() { return GetCurrent(589); }
        public static object GetSpTonerColorReplaceRedBack() { return GetCurrent(590); }
        public static object GetSpTonerColorReplaceGreenBack() { return GetCurrent(591); }
        public static object GetSpTonerColorReplaceBlueBack() { return GetCurrent(592); }
        public static object GetSpTonerColorReplaceCyanBack() { return GetCurrent(593); }
        public static object GetSpTonerColorReplaceMagentaBack() { return GetCurrent(594); }
        public static object GetSpTonerColorReplaceYellowBack() { return GetCurrent(595); }
        public static object GetSpTonerColorReplaceBlackBack() { return GetCurrent(596); }
        public static object GetSpTonerColorReplaceToleranceBack() { return GetCurrent(597); }
        public static object GetSpTonerPlateReplaceBack() { return GetCurrent(598); }
        public static object GetSpTonerPlateReplaceCyanBack() { return GetCurrent(599); }
        public static object GetSpTonerPlateReplaceMagentaBack() { return GetCurrent(600); }
        public static object GetSpTonerPlateReplaceYellowBack() { return GetCurrent(601); }
        public static object GetSpTonerPlateReplaceBlackBack() { return GetCurrent(602); }
        public static object GetSpTonerPlateReplaceSpotBack() { return GetCurrent(603); }
        public static object GetSpTonerPlateReplaceSpotNameBack() { return GetCurrent(604); }
        /// <summary>
        /// The imposition pattern keywords 605 to 612 run front then back, four to each side, in
        /// the order pattern, name, position, invert. This is the same order as the plain pattern
        /// keywords 563 to 570.
        /// </summary>
        public static object GetImpositionSpTonerPatternFront() { return GetCurrent(605); }
        public static object GetImpositionSpTonerPatternNameFront() { return GetCurrent(606); }
        public static object GetImpositionSpTonerPatternPositionFront() { return GetCurrent(607); }
        public static object GetImpositionSpTonerPatternInvertFront() { return GetCurrent(608); }
        public static object GetImpositionSpTonerPatternBack() { return GetCurrent(609); }
        public static object GetImpositionSpTonerPatternNameBack() { return GetCurrent(610); }
        public static object GetImpositionSpTonerPatternPositionBack() { return GetCurrent(611); }
        public static object GetImpositionSpTonerPatternInvertBack() { return GetCurrent(612); }
        public static object GetSpTonerToSpotColor() { return GetCurrent(613); }
        public static object GetSpTonerSharpness() { return GetCurrent(614); }
        public static object GetSpTonerEdgeDensity() { return GetCurrent(615); }
        public static object GetSpTonerGradationCorrection() { return GetCurrent(616); }
        public static object GetSpTonerSpecifyColorFront() { return GetCurrent(617); }
        public static object GetSpTonerSpecifyColorBack() { return GetCurrent(618); }
        /// <summary>
        /// Flag-like settings come back as whatever the driver wrote. "1" gives a boxed 1, but
        /// "true" stays the string "true", because int.TryParse is the only conversion tried.
        /// </summary>
        public static object GetUseSpToner() { return GetCurrent(619); }
        public static object GetSamplePrintMode() { return GetCurrent(620); }
        public static object GetSamplePrintCopyInterval() { return GetCurrent(621); }
        public static object GetSamplePrintSheetInterval() { return GetCurrent(622); }
        public static object GetSamplePrintSheetNum() { return GetCurrent(623); }
        /// <summary>
        /// A fractional value such as "1.5" is not an int, so it comes back as the string "1.5",
        /// while "2" comes back as a boxed 2.
        /// </summary>
        public static object GetMagnification() { return GetCurrent(626); }
    }
}
