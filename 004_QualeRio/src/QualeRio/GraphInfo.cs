/*
 * Graph settings written as XML attributes, with an UpdateInterval of 10 and a BufferSize of 50000
 * by default.
 */
using System.Xml.Serialization;

namespace QualeRio
{
    [XmlRootAttribute( "Data" )]
    public class GraphInfo
    {
        [XmlAttributeAttribute]
        public int UpdateInterval { get; set; } = 10;

        [XmlAttributeAttribute]
        public int BufferSize { get; set; } = 50000;
    }
}
