/*
 * Fills placeholder tokens in every generated .htm page and writes each page back.
 * ApplyPageTemplates collects the pages under the pages folder and builds the three navigator
 * blocks once. It then puts navigator HTML, output-setting values, shared page names and a
 * generation stamp into each page, and may add a footer. The fields below are dataset row
 * snapshots taken by field initializers when the instance is created, so they reflect Common's
 * data at that moment, not at call time. The pages must already exist on disk before this method
 * runs, because it only rewrites files it finds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TalroLin
{
    public sealed partial class HtmlGeneCreater : ProgressJobBase
    {

        /// <summary>
        /// Rewrites each collected page in place; with no matching files the loop body never runs
        /// and nothing is written.
        /// </summary>
        private void ApplyPageTemplates()
        {

            // Starts empty and gets no text in this method; its contents are appended to a page
            // only when the page does not already contain them.
            StringBuilder hardKeyJsTag = new StringBuilder();
            List<string> lstPages = new List<string>();
            // Fills lstPages through the ref parameter with the paths matching *.htm under the
            // pages folder; this list drives the loop below.
            Common.CollectFiles(mobjW_2d5da98660ee4316af1d2674eeaf9c4f_W.pages, "*.htm", ref lstPages);
            // The three navigator strings do not depend on the page, so they are built once here
            // and reused for every file instead of once per page.
            string DataModelling_NaviPage = BuildDataModellingNavigator();
            string SystemFurumai_NaviPage = BuildSystemFurumaiNavigator();
            string GameDesign_NaviPage = BuildGamenDesignNavigator();
            foreach (string eachPage in lstPages)
            {
                // Reads the whole page into memory; each Replace below returns a new string, and
                // every occurrence of a token is swapped, not just the first.
                string pageCode = Common.ReadFile(eachPage);

                // Navigators are inserted before the other tokens. Because Replace calls are
                // chained, any token text inside navigator HTML is also filled by the later
                // replacements.
                pageCode = pageCode.Replace("#SYSTEMFURUMAI_NAVIGATOR#", SystemFurumai_NaviPage)
                        .Replace("#GAMENDESIGN_NAVIGATOR#", GameDesign_NaviPage)
                        .Replace("#DATAMODELLING_NAVIGATOR#", DataModelling_NaviPage);
                // Each Decrypt call yields one token, which is then replaced by a formatted
                // setting, the CSS text, the default font or a shared page name. The tokens are
                // decrypted again for every page. Some values fill more than one token:
                // HeaderBackColor, Page_TableList and Page_EntityList each appear twice, under
                // different tokens.
                pageCode = pageCode.Replace(Common.Decrypt
                                                ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHMZ9ru1t4AU4m33+AOV/z3gXlOvRKYT3a"),
                                            FormatSetting(mobjOutputSetting.HeaderBackColor))
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHNd3kIqgwIdyjQ3OecTSsfD4OTxhMH3cfGLJaMcFl0l0="),
                                     Common.outputCSS)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHim/YZqQYT2tTl5xkUHbbRW7PriLF2wnrGddOwrErSbM="),
                                     FormatSetting(mobjOutputSetting.HeaderForeColor))
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHim/YZqQYT2u+sDYjFq7C1a0XKM+15viTXmkrPYH58Oo="),
                                     FormatSetting(mobjOutputSetting.BorderColor))
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHH3Xur+4fO7YRaw6eOd45E7qnRVK0ZGHrY5snBKk6ks8CW9ZWNeouMg=="),
                                     FormatSetting(mobjOutputSetting.OutputMainTableWidth))
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHim/YZqQYT2sJ5O3NKKZ/d2ojiWnP8YlQ"),
                                     FormatSetting(mobjOutputSetting.HeaderBackColor))
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHim/YZqQYT2ufdxyZnGzPPau0393Uw5SQ51TCR7O6qrw="),
                                     FormatSetting(mobjOutputSetting.LinkColor))
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2PAR+Iao3UnWzYZWQVmDMNX5XjHAuHMamYsa6ZHxllki"),
                                     Common.defaultFont)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYE2e4PnocjmX4PzqVasfdzcoO5u691tAQUhMe/FtxVLfWAL4ixhFVEeugJJitZI0hV6pN4pR7eiQ=="),
                                     Common.Page_TableList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9cmlKMwhLfOpIiWxdbO2rSIf1zcI8Q2EgVNBzIRfwrJLMkK5tzyMrUw="),
                                     Common.Page_FormBunRuiList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZ/9fUrXgMctG4duDRDm8y8c67w4DEgvRBMv38yLVuU/L0LIuw7VpAWtCegmvI4Iwj45P54wP71wQ=="),
                                     Common.Page_EntityList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaU9Eu/uV/e+c62XXQoTvkbK6r2w4zYpnoDPX0mxx1O/L0azKBtqAUP"),
                                     Common.Page_EntityList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2Lgifin2TNBk1XFPgEOLjCgr/YKVaO9RRZkl7/tsmaHuNTs38oPX928="),
                                     Common.Page_DomainList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZ/9fUrXgMctKiKetB8qhWXDMJxklvt4Bezb2wHg69Yvly3IQpUlMRYPeR9E47LY5c="),
                                     Common.Page_IndexList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYE2e4PnocjmV5Ys78auyZfcFR9EH/VsYiWUD/8FiUnl7o3Q1Un3g5dSCPx+qhXpII="),
                                     Common.Page_ColumnList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aawsbYvBF11NxmxV0I9sYQn1pwMP+yd/MRJf2lfbFYEwoc/QsYNnNmuHppvQqOCRyM="),
                                     Common.Page_FunctionList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aawsbYvBF11N3N7/uaIpUWUZLqKhHU+eP3gP2qxZees0g=="),
                                     Common.Page_FunctionDetailList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9SwWMRs/XfxgRdrQJYnRASqVza00n5/sztqVwrfMtZA6wCuQCOTFG4Y="),
                                     Common.Page_TableList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9SwWMRs/Xfxg9Y9/1pBfQWibDv4kgHozNb40RsdKbomKXFm4D+F2Dls="),
                                     Common.Page_FormList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYE2e4PnocjmX4PzqVasfdzfvQL71tu1Ims0t6Tcm70fUpt58wGF42e3jfGKafWKVk="),
                                     Common.Page_ColumnDetailList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYE2e4PnocjmX4PzqVasfdzlT4Mf8u+jOyv0vFcxTFr9bcdddXOSrOJHZPGkvFfE70="),
                                     Common.Page_RelationList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYE2e4PnocjmX4PzqVasfdzWneGARwWBnM7KNWPIdLDQOwJx+VndCoTqhuj5sOZ4BMCjTmYawfGHw=="),
                                     Common.Page_ViewList)
                            .Replace(Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2Dv6L53LEnka0nQ5ZHeiUbFeqQf3+tpwwIwBP9iLzuV6wQVBxs2Uis0="),
                                     Common.Page_CrudList)
                            .Replace("#MAKE_DATETIME#",
                                     ProjectInfo.UpdateDate
                                         .ToString("yyyy/MM/dd") +
                                     Common.Decrypt
                                         ("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZDjyz8RdO8V/RcjCLVl/CifbBojCW8k2g=") +
                                     DateTime.Now.ToLongTimeString());

                // Appends the tag at most once, so running the template pass again on a page that
                // already contains it leaves it unchanged.
                if (pageCode.IndexOf(hardKeyJsTag.ToString()) < 0)
                {
                    pageCode += hardKeyJsTag.ToString();
                }

                // Adds the footer only when the page lacks the decrypted marker and footerText is
                // not empty. The marker is written into the footer itself, so a page that already
                // has a footer is skipped on later runs.
                if (pageCode.IndexOf(Common.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveuzCKJXPOl1A6xUUIrvok1dvuhs1DfSp/s9a8c9+yfn0vAsbeRc2Iyrc=")) < 0 && !GESExtensions.IsEmpty(Common.footerText))
                {
                    // The footer is one centered div holding an HTML comment with the build stamp,
                    // then the marker, then footerText; the marker is what the check above looks
                    // for.
                    pageCode += "<div style=\"text-align:center;\"><!-- " + Common.GetBuildStamp() + " -->" + Common.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveuzCKJXPOl1A6xUUIrvok1dvuhs1DfSp/s9a8c9+yfn0vAsbeRc2Iyrc=") + Common.footerText + "</div>";
                }

                // Writes the filled text back to the same path it was read from. A later run
                // therefore sees tokens already replaced, and only the append checks decide
                // whether anything is added again.
                Common.WriteFile(eachPage, pageCode, FileMode.Create);
            }
        }

        /// <summary>
        /// Public text field that starts empty and is not read or set by ApplyPageTemplates.
        /// </summary>
        public string OutputMessage = "";

        /// <summary>
        /// Settings row read by ApplyPageTemplates for colors and table width. It is captured once
        /// per instance, so later edits to the settings are not seen by this object.
        /// </summary>
        private SettingDataSet.OutputSettingRow
            mobjOutputSetting = Common.GetOutputSettingRow();

        /// <summary>
        /// Table rows captured once at construction through Common.GetAllTableRows with the
        /// argument true.
        /// </summary>
        private ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[] mobjTableRows =
            Common.GetAllTableRows(
                true);

        /// <summary>
        /// Diagram rows with IsOutput true and DiagramBunRui 0, sorted ascending on the column
        /// named in the sort expression. The array cast works because a typed DataTable's Select
        /// builds its result with its own row type.
        /// </summary>
        private ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[]
            mobjDiagramRows_DataModel =
                (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[])Common.ERModel.
                    DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Select(
                        "IsOutput=true AND DiagramBunRui=0",
                        "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");

        /// <summary>
        /// Same filter and sort as the field above, but for DiagramBunRui 2.
        /// </summary>
        private ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[]
            mobjDiagramRows_GamenFlow =
                (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[])Common.ERModel.
                    DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Select(
                        "IsOutput=true AND DiagramBunRui=2",
                        "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");

        /// <summary>
        /// DiagramBunRui 1 only. Unlike the two fields above, it has no IsOutput filter and no sort
        /// expression, so rows come back in the table's own order and include rows whose IsOutput
        /// is false.
        /// </summary>
        private ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[]
            mobjDiagramRows_Furumai =
                (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[])Common.ERModel.
                    DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Select("  DiagramBunRui=1 ");

        /// <summary>
        /// Domain rows captured once at construction through Common.GetDomainRows with the argument
        /// true.
        /// </summary>
        private ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[] mobjDomainRows =
            Common.GetDomainRows(true);

        /// <summary>
        /// An empty filter selects every row of this table, ordered ascending by its Sort column.
        /// </summary>
        private ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow[] mobjCategoryRows =
            (ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow[])Common.ERModel.
                DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR.Select("", "Sort ASC");

        /// <summary>
        /// Select with no arguments returns every code-master row in the table's default order.
        /// </summary>
        private SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow[]
            mobjPageSettingRows =
                (SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow[])
                Common.SettingData.
                    DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR.Select();

        /// <summary>
        /// Every CRUDOutputList row, ordered ascending on the column named in the sort expression.
        /// </summary>
        private ERModelDataSet.CRUDOutputListRow[] mobjCRUDOutputListRows =
            (ERModelDataSet.CRUDOutputListRow[])Common.ERModel.CRUDOutputList.Select("",
                                                                                     "DONT_DISASSEMBLE_MEdc089a8d121b455581ece86803566b3cMELVODOR ASC");

        /// <summary>
        /// Rows whose DiagramBunRui is 0, 1 or 2, with no IsOutput filter and no sort. For example,
        /// a kind-0 row with IsOutput false appears here but not in mobjDiagramRows_DataModel.
        /// </summary>
        private ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[]
            mobjDiagramRows_FGD =
                (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[])Common.ERModel.
                    DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Select("  DiagramBunRui=1 OR DiagramBunRui=2 OR DiagramBunRui=0 ");

        /// <summary>
        /// Detail rows taken once from Common.GetGMSyoKinoDetailRows when the instance is created.
        /// </summary>
        private ERModelDataSet.GMSyoKinoDetailRow[] mobjGMSyoKinoDetailRows =
            Common.GetGMSyoKinoDetailRows();

        /// <summary>
        /// Design form rows taken once from Common.GetTDesignFormRows with the argument true.
        /// </summary>
        private DesignDataSet.TDesignFormRow[] mobjTDesignFormRows =
            Common.GetTDesignFormRows(true);

        /// <summary>
        /// A fresh empty list per instance; nothing in this file adds to it or reads it.
        /// </summary>
        private List<string> mobjTemp = new List<string>();

    }
}
