/*
 * Adapts the audit module to the Pri2 module lifecycle. Each overridden phase traces through Dus,
 * forwards to the matching method on the audit module instance, then confirms that phase to the
 * base class. Init must run first, because it fetches and initialises the instance that every
 * later phase uses.
 */
using Ixvera.Proglibs.Dus;

namespace Ixvera.Ctlrsvc.AA {
    public class Pri2AuditStarter : Ixvera.IFace.Pri2.Module {
        /// <summary>
        /// Assigned only in Init, and dereferenced by every later phase, so any phase called before
        /// Init would throw.
        /// </summary>
        private Module auditModule;
		protected override void Init()
		{
			Dus.Trace2("Init AuditModule","DUS");
			auditModule = Module.Instance();
			auditModule.Init();
			Dus.Trace2("ConfirmInit", "DUS");
			// Confirming only after the audit module's own Init returns means the base never sees
			// the phase as complete before the module has finished it.
			ConfirmInit();
		}

		protected override void Register()
		{
			Dus.Trace2("Register AuditModule","DUS");
			auditModule.Register();
			Dus.Trace2("ConfirmRegister","DUS");
			ConfirmRegister();
		}

		protected override void Prepare()
		{
			Dus.Trace2("Prepare AuditModule","DUS");
			auditModule.Prepare();
			Dus.Trace2("ConfirmPrepare","DUS");
			ConfirmPrepare();
		}

		protected override void RecoverInternal()
		{
			Dus.Trace2("RecoverInternal AuditModule","DUS");
			auditModule.RecoverInternal();
			Dus.Trace2("ConfirmRecoverInternal","DUS");
			ConfirmRecoverInternal();
		}

		protected override void Start()
		{
			Dus.Trace2("Start AuditModule","DUS");
			auditModule.Start();
			Dus.Trace2("ConfirmStart", "DUS");
			ConfirmStart();
		}

		protected override void Stop()
		{       
			Dus.Trace2("Stop AuditModule","DUS");
			auditModule.Stop();
			ConfirmStop();
		}

		protected override void Connect()
		{       
			Dus.Trace2("Connect AuditModule","DUS");
			auditModule.Connect();
			Dus.Trace2("ConfirmConnect","DUS");
			ConfirmConnect();
		}

		protected override void Disconnect()
		{       
			Dus.Trace2("Disconnect AuditModule","DUS");            
			auditModule.Disconnect();
			Dus.Trace2("ConfirmDisconnect","DUS");
			ConfirmDisconnect();
		}

		protected override void Terminate()
		{
			Dus.Trace2("Terminate AuditModule","DUS");
			auditModule.Terminate();
			Dus.Trace2("ConfirmTerminate","DUS");
			ConfirmTerminate();
		}
    }
}
