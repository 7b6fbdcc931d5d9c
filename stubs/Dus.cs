// Stand-in for the Dus trace library, which can't be had here: it writes each trace to the console.
using System;

namespace Ixvera.Proglibs.Dus {
    public static class Dus {
		public static void Trace2(string text, string source)
		{
			Console.WriteLine(source + ": " + text);
		}
    }
}
