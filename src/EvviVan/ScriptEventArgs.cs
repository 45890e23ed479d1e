using System;
namespace EvviVan
{
	public class ScriptEventArgs : EventArgs
	{
		public ScriptEventArgs() {
		}

		public int Code;

		/// <summary>
		/// Index and Target start at -1, Sender at Script, Code at zero.
		/// </summary>
		public int Index = -1;

		public SenderType Sender = SenderType.Script;

		public int Target = -1;
	}
}
