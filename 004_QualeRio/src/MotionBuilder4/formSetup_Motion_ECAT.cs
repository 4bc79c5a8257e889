/*
 * Adds the external-stop, SD and one extra home-return setting to SetupECAT, a nested settings
 * object whose string properties a property grid edits through their Category, DisplayName,
 * Description and TypeConverter attributes. Each drop-down property keeps its value in a private
 * field. Its getter falls back to the first entry of a shared option array, after sorting that
 * array in place, but only when the field is null. The fields start as string.Empty, so the
 * fallback runs only after null has been assigned. The plain auto-properties hold free text,
 * numbers included, with no parsing or checks here.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using System.Management;		// WMI
using System.ComponentModel;


namespace MotionBuilder4
{
    public partial class formSetup_Motion : DockContent
    {


        public partial class SetupECAT
        {
            #region Element - HomeReutrn

            private string elStopMode = string.Empty;
            private string softLimitStopMode = string.Empty;
            private string alarmStopMode = string.Empty;
            private string nelLogic = string.Empty;
            private string pelLogic = string.Empty;
            private string inpositionEnable = string.Empty;
            private string masterInpositionEnable = string.Empty;
            private string softLimitEnable = string.Empty;
            private string ringCounterEnable = string.Empty;
            private string ringCounterDirection = string.Empty;
            private string masterSlaveEnable = string.Empty;
            private string masterAxis = string.Empty;
            private string syncModeEnable = string.Empty;
            private string syncAxis = string.Empty;
            private string syncType = string.Empty;
            private string syncMethod = string.Empty;
            private string nelSignalType = string.Empty;
            private string pelSignalType = string.Empty;
            private string speedMode = string.Empty;
            private string homeMode = string.Empty;

            private string tpEdge = string.Empty;
            private string homeSpeedMode = string.Empty;

            /// <summary>
            /// Sits in the untabbed HomeReturn category, which sorts after the tab-prefixed ExtStop
            /// and SD categories. As an auto-property it starts as null rather than string.Empty.
            /// </summary>
            [CategoryAttribute("HomeReturn"),
            DisplayName("HomeSpecSpeed"),
            DescriptionAttribute("홈복귀 시 재진입 속도를 설정합니다.")]
            public string HomeSpecSpeed { get; set; }

            #region - ExtStop

            /// <summary>
            /// These backing fields start as string.Empty, so a fresh object shows blank entries
            /// rather than list defaults. Each setter stores whatever it is given, null included.
            /// </summary>
            private string extStopEnable = string.Empty;
            private string extStopSourceType = string.Empty;
            private string extStopSource = string.Empty;
            private string extStopEdge = string.Empty;

            /// <summary>
            /// Two leading tabs sort this category ahead of untabbed names such as HomeReturn, and
            /// the tabs do not show in the grid. ExtStop and SD both have two tabs, so they then
            /// order by their letters and ExtStop comes first.
            /// </summary>
            [CategoryAttribute("\t\tExtStop"),
TypeConverter(typeof(EnableModeConverter)),
            DisplayName("Enable"),
            Description("")]
            public string ExtStopEnable
            {
                get
                {
                    string gapString = string.Empty;
                    if (extStopEnable != null)
                        gapString = extStopEnable;
                    else
                    {
                        // Reached only when null was assigned, and an empty Item.enable leaves the
                        // result as string.Empty. Example: if Item.enable held {"b", "a"}, the
                        // sort rewrites it to {"a", "b"} and "a" is returned.
                        if (Item.enable.Length > 0)
                        {
                            // Array.Sort reorders the shared array itself, so every later reader
                            // of Item.enable sees the sorted order, including any converter that
                            // lists it.
                            Array.Sort(Item.enable);
                            gapString = Item.enable[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    extStopEnable = value;
                }

            }
            [CategoryAttribute("\t\tExtStop"),
TypeConverter(typeof(ExtStopSourceTypeConverter)),
            DisplayName("SourceType"),
            Description("")]
      
            public string ExtStopSourceType
            {
                get
                {
                    string gapString = string.Empty;
                    if (extStopSourceType != null)
                        gapString = extStopSourceType;
                    else
                    {
                        // Same fallback, but it draws on its own array, Item.extStopSource, while
                        // ExtStopSourceTypeConverter supplies the choices the grid offers.
                        if (Item.extStopSource.Length > 0)
                        {
                            Array.Sort(Item.extStopSource);
                            gapString = Item.extStopSource[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    extStopSourceType = value;
                }

            }

            /// <summary>
            /// Has no converter, so the grid shows a plain text box and stores any string,
            /// including an empty one.
            /// </summary>
            [CategoryAttribute("\t\tExtStop"),
            DisplayName("Channel"),
            Description("")]
            public string ExtStopChannel { get; set; }


            [CategoryAttribute("\t\tExtStop"),
                TypeConverter(typeof(EdgeModeConverter)),
            DisplayName("Edge"),
            Description("")]
            public string ExtStopEdge
            {
                get
                {
                    string gapString = string.Empty;


                    if (extStopEdge != null)
                        gapString = extStopEdge;
                    else
                    {
                        // The default comes from Item.edge, which is sorted in place like the
                        // other fallbacks, while EdgeModeConverter supplies the choices.
                        if (Item.edge.Length > 0)
                        {
                            Array.Sort(Item.edge);
                            gapString = Item.edge[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    extStopEdge = value;
                }

            }

            // Distance :  이송량
            [CategoryAttribute("\t\tExtStop"),
            DisplayName("Distance"),
            Description("")]
            public string ExtStopDistance { get; set; }
            #endregion

            #region - SD

            /// <summary>
            /// Backing fields for the SD drop-downs. They follow the ExtStop pattern: each setter
            /// stores the value as given, and the getter falls back only on null.
            /// </summary>
            private string sdEnable = string.Empty;
            private string sdOffsetType = string.Empty;
            private string sdInvertLogic = string.Empty;
            private string sdLatchMode = string.Empty;

            [CategoryAttribute("\t\tSD"),
TypeConverter(typeof(EnableModeConverter)),
            DisplayName("SD Enable"),
            DescriptionAttribute("")]
            public string SdEnable
            {
                get
                {
                    string gapString = string.Empty;
                    if (sdEnable != null)
                        gapString = sdEnable;
                    else
                    {
                        // SdEnable, SdLatchMode and SdInvertLogic all default from Item.enable, so
                        // the first of them to fall back sorts the array for the others too.
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            gapString = Item.enable[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    sdEnable = value;
                }

            }

            /// <summary>
            /// DescriptionAttribute is applied in its own bracket here, and the grid reads it the
            /// same way. The empty text leaves the help pane blank for this entry.
            /// </summary>
            [DescriptionAttribute("")]
            [CategoryAttribute("\t\tSD"),
            DisplayName("SD Channel")]

            public string SdChannel { get; set; }


            [DescriptionAttribute("")]
            [CategoryAttribute("\t\tSD"),
            DisplayName("SD Speed")]

            public string SdSpeed { get; set; }
            [CategoryAttribute("\t\tSD"),
            TypeConverter(typeof(SdOffsetTypeConverter)),
            DisplayName("SD OffsetType"),
            DescriptionAttribute("")]
            public string SdOffsetType
            {
                get
                {
                    string gapString = string.Empty;
                    if (sdOffsetType != null)
                        gapString = sdOffsetType;
                    else
                    {
                        // Item.sdOffsetType supplies this default. SdOffset below stays a separate
                        // free-text value that is not checked against the chosen type.
                        if (Item.sdOffsetType.Length > 0)
                        {
                            Array.Sort(Item.sdOffsetType);
                            gapString = Item.sdOffsetType[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    sdOffsetType = value;
                }

            }


            [DescriptionAttribute("")]
            [CategoryAttribute("\t\tSD"),
            DisplayName("SD Offset")]

            public string SdOffset { get; set; }


            /// <summary>
            /// Though named LatchMode, this uses EnableModeConverter, so the grid offers the same
            /// choices as the Enable properties.
            /// </summary>
            [CategoryAttribute("\t\tSD"),
TypeConverter(typeof(EnableModeConverter)),
            DisplayName("SD LatchMode"),
            DescriptionAttribute("")]
            public string SdLatchMode
            {
                get
                {
                    string gapString = string.Empty;
                    if (sdLatchMode != null)
                        gapString = sdLatchMode;
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            gapString = Item.enable[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    sdLatchMode = value;
                }

            }

            [CategoryAttribute("\t\tSD"),
TypeConverter(typeof(EnableModeConverter)),
            DisplayName("SD InvertLogic"),
            DescriptionAttribute("")]
            public string SdInvertLogic
            {
                get
                {
                    string gapString = string.Empty;
                    if (sdInvertLogic != null)
                        gapString = sdInvertLogic;
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            gapString = Item.enable[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    sdInvertLogic = value;
                }
            }

            /// <summary>
            /// The filter count is held as text, and nothing here confirms that it parses as a
            /// number.
            /// </summary>
            [DescriptionAttribute("")]
            [CategoryAttribute("\t\tSD"),
            DisplayName("SD FilterCount")]

            public string SdFilterCount { get; set; }
            #endregion
            #endregion
        }

    }


}
