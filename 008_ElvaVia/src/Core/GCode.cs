using System;

namespace ElvaVia.GCode
{
    /// <summary>
    /// Letter of a G-code word.
    /// </summary>
    public enum Code
    {
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z
    }

    /// <summary>
    /// One word of a block: its letter and its number (G01 is G and 1).
    /// </summary>
    [Serializable]
    public partial class Word
    {
        public Code codeType;
        public float code;
    }

    /// <summary>
    /// A position of the program's axes.
    /// </summary>
    [Serializable]
    public class Position
    {
    }
}
