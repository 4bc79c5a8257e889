/*
 * Defines an empty public class whose only constructor does nothing.
 */
namespace QualeRio
{
    public class FormType
    {
        public FormType()
        {

        }
    }
}
