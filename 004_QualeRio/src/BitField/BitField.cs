using System; 

namespace BitField
{
    /// <summary>
    /// Identifies a struct or class as a BitField Type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false)]
    public sealed class BitFieldAttribute : Attribute
    {
        private byte bitCount;

        /// <summary>
        /// Identifies a struct or class as a BitField Type.
        /// </summary>
        /// <param name="bitCount">The required total number of bits for the BitField Type.</param>
        /// <exception cref="ArgumentOutOfRangeException">bitCount is less than 1 or greater than 64.</exception>
        public BitFieldAttribute(byte bitCount)
        {
            // Attribute constructors run when reflection reads the attribute, so an out-of-range
            // count throws from GetCustomAttributes rather than at compile time. A count of 0
            // fails the lower check and 65 fails the upper one.
            if (bitCount < 1 || bitCount > 64)
                throw new ArgumentOutOfRangeException("bitCount", bitCount, "The number of bits must be between 1 and 64.");

            this.BitCount = bitCount;
        }


        /// <summary>
        /// Retrieves the number of bits used in a BitField type.
        /// </summary>
        public byte BitCount
        {
            get { return this.bitCount; }
            // The private setter keeps the count fixed once the constructor has checked it.
            private set { this.bitCount = value; }
        }
    }

    /// <summary>
    /// Identifies a property or member as part of a BitField Type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class BitFieldInfoAttribute : Attribute
    {
        private byte offset;
        private byte length;


        /// <summary>
        ///  Identifies a property or member as part of a BitField Type.
        /// </summary> 
        /// <param name="offset">The bit offset of the decorated property in the BitField Type.</param>
        /// <param name="length">The bit length of the decorated property in the BitField Type.</param>
        public BitFieldInfoAttribute(byte offset, byte length)
        {
            // Both values are stored as given, so each can be anything from 0 to 255.
            this.Offset = offset;
            this.Length = length;
        }


        /// <summary>
        /// Retrieves the offset, in bits, of the bitfield member.
        /// </summary>
        public byte Offset
        {
            get { return this.offset; }
            // Private setters keep offset and length fixed after construction.
            private set { this.offset = value; }
        }


        /// <summary>
        /// Retrieves the length, in bits, of the BitField member.
        /// </summary>
        public byte Length
        {
            get { return this.length; }
            private set { this.length = value; }
        }
    }
}
