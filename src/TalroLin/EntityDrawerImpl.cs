using System.Windows.Forms;
namespace TalroLin {
	/// <summary>
	/// Abstract base for the directory views; it only forwards to
	/// Common, so derived views share one source for settings and
	/// selection.
	/// </summary>
	public abstract partial class EntityDrawerImpl : 
			EntityDrawerBase , 
			EntityDrawer , 
			IObjectDrawer { 
		public EntityDrawerImpl() {
		}
		protected bool IsDetailMode() {
			// The settings row is read fresh on each call, so a change to the detail-column
			// setting shows up the next time this is called.
			SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow settingsRow = Common.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
			return settingsRow.IsShowColumnDetail;
		}
		#region Scc
		/// <summary>
		/// The accessors below hold no state of their own and return whatever the shared source
		/// currently reports as selected.
		/// </summary>
		protected DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum GetDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODORType() {
			return Common.GetDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODORType();
		}
		protected NameDisplayMode GetDONT_DISASSEMBLE_MEf8012dab542b4c82a70812dd62b64b71MELVODOR() {
			return Common.GetDONT_DISASSEMBLE_MEf8012dab542b4c82a70812dd62b64b71MELVODOR();
		}
		protected NameDisplayMode GetDONT_DISASSEMBLE_ME4ac89976a86b4fef920e9eed77d9af8fMELVODOR() {
			return Common.GetDONT_DISASSEMBLE_ME4ac89976a86b4fef920e9eed77d9af8fMELVODOR();
		}
		#endregion Scc
	}
}
