/*
 * Defines a callback type that takes no arguments and returns no value.
 */
namespace QualeRio
{
    public delegate void ShowHandler();
}
