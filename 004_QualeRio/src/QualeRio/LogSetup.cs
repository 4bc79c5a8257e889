/*
 * Logging options. WriteToFile is a "1"/"0" attribute, and the file, queue, memory, folder and app
 * buffer sizes are attributes with built-in defaults, while LogLevel is serialized as a child
 * element.
 */
using System.Xml.Serialization;
using ElvaVia;

namespace QualeRio
{
    [XmlRootAttribute( "Data" )]
    public class LogSetup
    {
        #region File
        [XmlAttributeAttribute( "WriteToFile" )]
        public string WriteToFileBase
        {
            get
            {
                return WriteToFile == true ? "1" : "0";
            }
            set
            {
                WriteToFile = System.Xml.XmlConvert.ToBoolean( value );
            }
        }

        /// <summary>
        /// Has no attribute marker, so XmlSerializer writes LogLevel as an element, not as an
        /// attribute like its neighbours; it defaults to 2.
        /// </summary>
        public int LogLevel { get; set; } = 2;

        [XmlIgnore]
        public bool WriteToFile { get; set; } = false;

        /// <summary>
        /// Because these are uint, a negative value in the file fails to parse.
        /// </summary>
        [XmlAttributeAttribute]
        public uint FileSize { get; set; } = 100;

        [XmlAttributeAttribute]
        public uint QueSize { get; set; } = 10000;

        [XmlAttributeAttribute]
        public uint MemSize { get; set; } = 10000;

        [XmlAttributeAttribute]
        public uint FolderSize { get; set; } = 1024;
        #endregion

        #region App
        [XmlAttributeAttribute]
        public uint BufferSize { get; set; } = 40000;
        #endregion
    }
}
