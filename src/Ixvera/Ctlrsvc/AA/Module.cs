/*
 * Gives the host one shared audit module whose nine lifecycle methods, from Init to Terminate,
 * each only write a trace through Dus.Trace2, with the method's own name as text and
 * Defines.ModuleName as source. No method keeps state or calls another, so calls in any order
 * trace the same lines.
 */
using Ixvera.Proglibs.Dus;

namespace Ixvera.Ctlrsvc.AA {
    /// <summary>
    /// The audit module, which runs each lifecycle phase that the host requests.
    /// </summary>
    public class Module {
        /// <summary>
        /// Created once when the type initializes and handed out by every Instance() call.
        /// </summary>
        private static readonly Module instance = new Module();

		public static Module Instance()
		{
			return instance;
		}

		public void Init()
		{
			Dus.Trace2("Init", Defines.ModuleName);
		}

		public void Register()
		{
			Dus.Trace2("Register", Defines.ModuleName);
		}

		public void Prepare()
		{
			Dus.Trace2("Prepare", Defines.ModuleName);
		}

		public void RecoverInternal()
		{
			Dus.Trace2("RecoverInternal", Defines.ModuleName);
		}

		public void Start()
		{
			Dus.Trace2("Start", Defines.ModuleName);
		}

		public void Stop()
		{
			Dus.Trace2("Stop", Defines.ModuleName);
		}

		public void Connect()
		{
			Dus.Trace2("Connect", Defines.ModuleName);
		}

		public void Disconnect()
		{
			Dus.Trace2("Disconnect", Defines.ModuleName);
		}

		public void Terminate()
		{
			Dus.Trace2("Terminate", Defines.ModuleName);
		}
    }
}
