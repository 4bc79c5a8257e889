/*
 * Contract for setup screens that validate, refresh the form and apply settings.
 */
namespace QualeRio.Main.Setup
{
    public interface iSetup
    {
        void CheckValid();
        void UpdateForm();
        void Apply();
    }
}
