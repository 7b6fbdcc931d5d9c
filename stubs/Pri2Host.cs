// Stand-in for the Pri2 controller service host, which can't be had here: it requests the phases
// named on its command line and prints each confirmation.
using System;
using System.Reflection;

namespace Ixvera.IFace.Pri2 {
    public abstract class Module {
		protected abstract void Init();
		protected abstract void Register();
		protected abstract void Prepare();
		protected abstract void RecoverInternal();
		protected abstract void Start();
		protected abstract void Stop();
		protected abstract void Connect();
		protected abstract void Disconnect();
		protected abstract void Terminate();

		public void RequestPhase(string phase)
		{
			GetType().GetMethod(phase, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

		protected void ConfirmInit()
		{
			Console.WriteLine("Host: Init confirmed");
		}

		protected void ConfirmRegister()
		{
			Console.WriteLine("Host: Register confirmed");
		}

		protected void ConfirmPrepare()
		{
			Console.WriteLine("Host: Prepare confirmed");
		}

		protected void ConfirmRecoverInternal()
		{
			Console.WriteLine("Host: RecoverInternal confirmed");
		}

		protected void ConfirmStart()
		{
			Console.WriteLine("Host: Start confirmed");
		}

		protected void ConfirmStop()
		{
			Console.WriteLine("Host: Stop confirmed");
		}

		protected void ConfirmConnect()
		{
			Console.WriteLine("Host: Connect confirmed");
		}

		protected void ConfirmDisconnect()
		{
			Console.WriteLine("Host: Disconnect confirmed");
		}

		protected void ConfirmTerminate()
		{
			Console.WriteLine("Host: Terminate confirmed");
		}
    }

    public static class Host {
		public static void Main(string[] args)
		{
			Module module = new Ixvera.Ctlrsvc.AA.Pri2AuditStarter();
			foreach (string phase in args)
				module.RequestPhase(phase);
		}
    }
}
