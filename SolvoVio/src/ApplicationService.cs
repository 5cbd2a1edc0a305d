/*
 * Closes the app by killing its own Android process.
 */
using Android.OS;

namespace SolvoVio
{
    class ApplicationService : Mivetia.IApplicationService
    {
        public void Close()
        {
            Process.KillProcess(Process.MyPid());
        }
    }
}
