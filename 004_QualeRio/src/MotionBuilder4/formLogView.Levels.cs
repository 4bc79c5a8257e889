namespace MotionBuilder4
{
    public partial class formLogView
    {
        /// <summary>The levels its entries are logged at: errors, and notices of the commands sent.</summary>
        public int Error => 0;
        public int Notice => 1;
    }
}
