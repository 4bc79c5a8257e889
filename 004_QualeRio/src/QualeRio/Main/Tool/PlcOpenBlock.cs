/*
 * Declares an I/O category enum and a contract for object items addressed by index, subindex and
 * bit size.
 */
using System.Xml.Serialization;
using QualeRio.MotionControl;
using ElvaVia;

namespace QualeRio.Main.Tool
{
    // 입출력 블록 정보
    public enum PdoIoType
    {
        NONE = 0,
        /// <summary>
        /// Implicit numbering after NONE gives DI 1, DO 2, AI 3, AO 4 and ETC 5.
        /// </summary>
        DI, DO,
        AI, AO,
        ETC,
    }

    public interface iObjectItem
    {
        int Index { get; set; }
        int SubIndex { get; set; }
        int BitSize { get; set; }
        string Name { get; set; }
        string Type { get; set; }
    }
}
