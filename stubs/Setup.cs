// Stand-in for the setup's host (the Windows Installer or InstallUtil): it runs
// the custom action with the install context's "path" set to the first argument.
using System.Collections;
using System.Configuration.Install;

namespace CARunExe
{
    public class Setup
    {
        public static void Main(string[] args)
        {
            RunExe action = new RunExe();
            action.Context = new InstallContext();
            action.Context.Parameters["path"] = args[0];
            Hashtable state = new Hashtable();
            action.Install(state);
            action.Commit(state);
        }
    }
}
