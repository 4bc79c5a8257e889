/*
 * Declares a contract pairing an update operation with a rollback; both take no arguments and
 * return nothing.
 */
namespace QualeRio
{
    public interface IAutoUpdater
    {
        void Update();
        void RollBack();
    }
}
