/*
 * Style and color settings stored as XML attributes plus a SizeFix element. StyleMode and
 * ColorMode are saved as enum names and parsed back with EnumHelper.ToEnum. Setting ColorMode
 * loads a theme .ini file from the Style folder under the startup path into ColorTable. The new
 * mode is kept only if that file exists and is read without an exception; otherwise the previous
 * mode stays and a log entry is added.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using ElvaVia;
using System.Windows.Forms;
using static ElvaVia.Item;

namespace QualeRio
{
    [XmlRootAttribute( "AppSetup" )]
    public class StyleInfo
    {
        #region Style
        [XmlAttributeAttribute( "StyleMode" )]
        public string StyleModeBase
        {
            get
            {
                return StyleMode.ToString();
            }
            set
            {
                StyleMode = EnumHelper.ToEnum<d.StyleMode>( value );
            }
        }
        /// <summary>
        /// Stays Invalid until a StyleMode attribute is read or code assigns one.
        /// </summary>
        [XmlIgnore]
        public d.StyleMode StyleMode { get; set; } = d.StyleMode.Invalid;
        #endregion

        #region Color
        /// <summary>
        /// Private backing property for ColorMode, starting at Black, which is also what is saved
        /// if no theme ever loads.
        /// </summary>
        [XmlIgnore]
        private ColorMode colorMode { get; set; } = ColorMode.Black;

        [XmlIgnore]
        public ColorMode ColorMode
        {
            get
            {
                return colorMode;
            }
            set
            {
                // For ColorMode.Black this gives "<startup path>\Style\Black.ini".
                string themeFile = $"{Application.StartupPath}\\Style\\{value.ToString()}.ini";

                try
                {
                    if ( File.Exists( themeFile ) )
                    {
                        string fileString = File.ReadAllText( themeFile );
                        ColorTable.ReadThemeIniFile( fileString );
                        // Assigned only after ReadThemeIniFile returns, so a parse failure jumps
                        // to the catch and leaves the old mode in place.
                        colorMode = value;
                    }
                    else
                    {
                        Log.Add( new LogInfo( "ColorMode", "ColorMode_Set", "Can not find Theme file" ) );
                    }
                }
                catch ( Exception ex )
                {
                    // The exception is logged and not rethrown, so a bad theme file does not abort
                    // deserialization of the rest of the settings.
                    Log.Add( new LogInfo( "ColorMode", "Theme ColorMode_Set", ex ) );
                }
            }
        }

        [XmlAttributeAttribute( "ColorMode" )]
        public string ColorModeBase
        {
            get
            {
                // Returns the mode that was actually kept, which can differ from the one last
                // assigned if loading that theme failed.
                return ColorMode.ToString();
            }
            set
            {
                ColorMode = EnumHelper.ToEnum<ColorMode>( value );
            }
        }
        #endregion

        #region Size
        [XmlIgnore]
        public bool SizeFix { get; set; } = false;

        [XmlElement("SizeFix")]
        public string SizeFixBase
        {
            get
            {
                return SizeFix == true ? "1" : "0";
            }
            set
            {
                SizeFix = System.Xml.XmlConvert.ToBoolean( value );
            }
        }
        #endregion
    }
}
