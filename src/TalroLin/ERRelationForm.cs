/*
 * Collects a dependency kind from three radio buttons and a cardinality from a combo box filled
 * with the Cardinality names, and leaves the choice in the public fields IZon and RelationKind.
 * The settings row from Common keeps a separate pair of texts for each cardinality.
 * W_15d314f77edd4653abd520729f909944_W copies the two text boxes into the pair for a given
 * cardinality, and W_487440c9d2bc4fd1afb54daed7c747d8_W copies a pair back into the boxes. Load,
 * OK or Enter, and a change of combo selection pass 0, 1 and 2 to the inherited ExecuteCommand.
 */
using System;
using System.Windows.Forms;

namespace TalroLin
{
	public partial class ERRelationForm : GSCForm
	{
		public ERRelationForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// These defaults stay in place until the OK path overwrites them, and IZon also keeps its
		/// value when no radio button is checked.
		/// </summary>
		public DependencyKind IZon = DependencyKind.None;
		public Cardinality RelationKind = Cardinality.OneToOne;

		#region rlspshp
		public void W_15d314f77edd4653abd520729f909944_W(Cardinality pobjW_ae6247f0649c4219b2d8c0308a0dd4cb_W)
		{
			SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow
				row = Common.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();


			// Each cardinality maps to its own two fields of the row, so texts saved for OneToOne
			// never overwrite those of MultiToMulti. A value with no case leaves the row
			// untouched.
			switch (pobjW_ae6247f0649c4219b2d8c0308a0dd4cb_W)
			{
				case Cardinality.None:
					row.W_95d8349ea0b24732afdedf8ff6145751_W = txtFromText.Text;
					row.W_e3c8c558b395464eaa10300477d4e365_W = txtToText.Text;
					break;

				case Cardinality.OneToZero:
					row.W_f28919db8d534c1fb08511247ade1280_W = txtFromText.Text;
					row.W_1a4b4386b45a4c888f516ab29d935b10_W = txtToText.Text;
					break;

				case Cardinality.OneToPlus:
					row.W_bad43e50f87a457f857cef3e79767882_W = txtFromText.Text;
					row.W_d5ae98b4c9cf44c4a7238a97c97ed6ac_W = txtToText.Text;
					break;

				case Cardinality.OneToOne:
					row.W_67590c45b5984afaaecc3d7416af0e6a_W = txtFromText.Text;
					row.W_31802e896f1649a495649b12e82e9e51_W = txtToText.Text;
					break;

				case Cardinality.OneToMulti:
					row.W_cc42b8b98369444ba8602acb0b2eb218_W = txtFromText.Text;
					row.W_d20ebc679b2847458b31f47234d994ff_W = txtToText.Text;
					break;
				
				case Cardinality.MultiToMulti:
					row.W_202fdc44895843a18003df3d41634779_W = txtFromText.Text;
					row.W_ba7d7bdade564937850c25fe967ddefb_W = txtToText.Text;
					break;
			}
		}

		public void W_487440c9d2bc4fd1afb54daed7c747d8_W(Cardinality pobjW_ae6247f0649c4219b2d8c0308a0dd4cb_W)
		{
			SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow
				row = Common.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();

			// Uses the same field pairs as the switch above, and a value with no case leaves both
			// text boxes as they are.
			switch (pobjW_ae6247f0649c4219b2d8c0308a0dd4cb_W)
			{
				case Cardinality.None:
					this.txtFromText.Text = row.W_95d8349ea0b24732afdedf8ff6145751_W;
					this.txtToText.Text = row.W_e3c8c558b395464eaa10300477d4e365_W;
					break;

				case Cardinality.OneToZero:
					this.txtFromText.Text = row.W_f28919db8d534c1fb08511247ade1280_W;
					this.txtToText.Text = row.W_1a4b4386b45a4c888f516ab29d935b10_W;
					break;

				case Cardinality.OneToPlus:
					this.txtFromText.Text = row.W_bad43e50f87a457f857cef3e79767882_W;
					this.txtToText.Text = row.W_d5ae98b4c9cf44c4a7238a97c97ed6ac_W;
					break;

				case Cardinality.OneToOne:
					this.txtFromText.Text = row.W_67590c45b5984afaaecc3d7416af0e6a_W;
					this.txtToText.Text = row.W_31802e896f1649a495649b12e82e9e51_W;
					break;

				case Cardinality.OneToMulti:
					this.txtFromText.Text = row.W_cc42b8b98369444ba8602acb0b2eb218_W;
					this.txtToText.Text = row.W_d20ebc679b2847458b31f47234d994ff_W;
					break;

				case Cardinality.MultiToMulti:
					this.txtFromText.Text = row.W_202fdc44895843a18003df3d41634779_W;
					this.txtToText.Text = row.W_ba7d7bdade564937850c25fe967ddefb_W;
					break;
			}
		}
		#endregion

		private void Form_Load(object sender, EventArgs e)
		{
			ExecuteCommand(0);
		}

		#region メソッド
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
		{
			this.cmbMultiplicity.Items.Clear();
			// Enum.GetNames lists the names in order of their underlying values. Each item is a
			// name string, so Enum.Parse on the selected item later gives the same value back.
			string[] names = Enum.GetNames(typeof(Cardinality));

			foreach (string name in names)
			{
				this.cmbMultiplicity.Items.Add(name);
			}

			// Setting index 0 picks the first name, and a change of index raises
			// cmbMultiplicity_SelectedIndexChanged, which passes 2 to ExecuteCommand.
			this.cmbMultiplicity.SelectedIndex = 0;
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
		{
			if (this.rdoIZon.Checked) this.IZon = DependencyKind.IZon;
			else if (this.rdoHiIZon.Checked) this.IZon = DependencyKind.HiIZon;
			else if (this.rdoNone.Checked) this.IZon = DependencyKind.None;

			// An item must be selected here, because SelectedItem is dereferenced before
			// Enum.Parse runs.
			this.RelationKind =
				((Cardinality)Enum.Parse(
					typeof(Cardinality),
					this.cmbMultiplicity.SelectedItem.ToString()));

			// Saves the current texts under the chosen cardinality before closing, so the pair
			// read back for that cardinality holds them.
			this.W_15d314f77edd4653abd520729f909944_W(this.RelationKind);

			this.OptionFlag = true;

			this.Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			ExecuteCommand(1);
		}

		private void Form_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				ExecuteCommand(1);
			}
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
		{
			W_487440c9d2bc4fd1afb54daed7c747d8_W(
				(Cardinality)Enum.Parse(
					typeof(Cardinality),
					this.cmbMultiplicity.SelectedItem.ToString()));
		}
		#endregion

		private void cmbMultiplicity_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ExecuteCommand(2);
		}

	}
}
