/*
 * Declares the handler signature for events that carry FormTypeChangeEventArgs.
 */
namespace QualeRio {
    public delegate void formTypeChangeHandler(object sender, FormTypeChangeEventArgs e);
}
