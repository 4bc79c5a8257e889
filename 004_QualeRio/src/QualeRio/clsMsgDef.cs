/*
 * Declares a callback that receives one reply string and returns nothing.
 */
namespace QualeRio {
    public delegate void DelegateMessage(string Reply);
}
