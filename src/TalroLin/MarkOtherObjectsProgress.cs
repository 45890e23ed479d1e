/*
 * Three jobs derived from ProgressJobBase share one pattern: set a status message, split the value
 * returned by W_77ecdd8dd15f40edbee420801f589ce8_W into per-item steps, pass each step and the
 * current item label to W_ec9c7ff0b4b9477aa63769d8b7f32978_W, and end with
 * W_e12a0f6f62c24707abd5f57fbddfba77_W. MarkOtherObjectsProgress passes each name in its list to a
 * SqlBuilder, asking the user first when the lookup returns a positive id and collecting names
 * that throw. TableBatchDeleteProgress hands each selected id, together with a FrmMain, to
 * W_91837a828d9642488553c368f859775d_W. ProjectReportProgress fills one result object with project
 * details and counts. Callers set the public list or form fields before calling Execute, and both
 * loop jobs stop after the current item once the form's DialogResult becomes Cancel.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace TalroLin
{
	/// <summary>
	/// 不要な機能を変換オブジェクト化する
	/// </summary>
	internal sealed class MarkOtherObjectsProgress : ProgressJobBase
	{
		/// <summary>
		/// Names to process, filled by the caller before Execute; each entry is handled once, in
		/// list order.
		/// </summary>
		public List<string> W_68616a198fa04e889d3b6bc33775da5c_W = new List<string>();

		/// <summary>
		/// Each name is handled on its own: anything thrown inside the try is caught and recorded,
		/// so the remaining names still run, and all failures are reported together after the loop.
		/// </summary>
		public override void Execute()
		{
			// ステータスバーをチェンジ
			W_5e5b4b7428114669ab93d9e5636ff0ca_W( Common.W_c8741ac13f8b48f9aaa4b67249989c40_W );

			StringBuilder errorNames = new System.Text.StringBuilder();

			// その他とするDBオブジェクトのインスタンス化
			SqlBuilder otherDb = SqlBuilderFactory.GetSqlBuilder(Common.DBType);
			// 表示用の処理を取得
			decimal step = (decimal)this.W_77ecdd8dd15f40edbee420801f589ce8_W() / (decimal)W_68616a198fa04e889d3b6bc33775da5c_W.Count;
			// step is the share of the total per name, kept as decimal and truncated only when
			// added: with a total of 100 and 3 names, step is 33.33 and progress reads 33, 66, 99.
			// An empty list makes the decimal division above throw DivideByZeroException before
			// the loop starts.
			int progress = 0;

			foreach (string name in W_68616a198fa04e889d3b6bc33775da5c_W)
			{
				// Progress is advanced before reporting, so the first name is already shown at one
				// step rather than at 0.
				progress += (int)step;
				W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, name);
				// Lets the form process pending window messages between items, so it can repaint
				// and take the input that sets its DialogResult to Cancel.
				Application.DoEvents();
				// 対象外機能DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR
				int entityId = Common.GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR(name);

				// Anything that throws for this name, including the row removal or the SqlBuilder
				// call, lands in the catch. If the user answers No, the name is skipped and
				// nothing is recorded.
				try
				{
					// A positive id from the lookup takes the confirmation path; zero or a
					// negative value goes straight to the SqlBuilder. On Yes the row is removed
					// before the SqlBuilder call, so if that call then throws, the row is already
					// gone and the name is still listed as failed.
					if (entityId > 0)
					{
						// 対象外のDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR
						if (Common.ShowYesNo(string.Format(Common.W_47c3a1460fcf4a98a19de7cc017be2e8_W, name)) == DialogResult.Yes)
						{
							// 対象外機能DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORから削除 
							Common.RemoveDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(entityId);
							// その他とする
							otherDb.W_b92450e90a314d86baf7d96be554c224_W(name);
						}
					}
					else
					{
						// その他とする
						otherDb.W_b92450e90a314d86baf7d96be554c224_W(name);
					}
				}
				catch
				{
					// Names are collected one per line; the exception itself is discarded.
					errorNames.AppendLine(name);
				}
				// Checked after the item is fully handled, so a cancel never interrupts a name
				// halfway.
				if (((Form)W_4fee939ca2fa4573ad516659ba02ad33_W).DialogResult == DialogResult.Cancel)
				{
					break;
				}
			}
			// The failure message is shown only when at least one name failed, once with all
			// names, and also after a cancel.
			if (!Common.IsEmpty(errorNames.ToString()))
			{
				Common.W_9ee4a664f2ec4329b2cb9cc222e4e769_W(Common.W_bfa1d9ff6b7842798e96187470308ba0_W, errorNames.ToString());
			}

			// Reached after normal completion and after a cancel, since break only leaves the
			// loop.
			W_e12a0f6f62c24707abd5f57fbddfba77_W();
		}
	}



	/// <summary>
	/// 選択された不要コンポーネント、帳票などをオブジェクト化処理
	/// </summary>
	internal sealed class TableBatchDeleteProgress : ProgressJobBase
	{
		/// <summary>
		/// 選択した対象外機能DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR群
		/// </summary>
		public List<int> SelectedDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList = new List<int>();
		/// <summary>
		/// Form passed to W_91837a828d9642488553c368f859775d_W for every id; the caller sets it
		/// before Execute.
		/// </summary>
		public FrmMain mW_b12e8b4ddce9497691bbf9d0363fdd34_W;

		/// <summary>
		/// Progress is reported before it is advanced, so the first id shows 0, the reverse order
		/// of MarkOtherObjectsProgress. An empty id list makes the step division throw
		/// DivideByZeroException.
		/// </summary>
		public override void Execute()
		{
			// Declared outside the loop, so when an id has no row, the label shown is the previous
			// id's name, or the empty string for the first id.
			string entityName = "";

			// ステータスバーをチェンジ
			W_5e5b4b7428114669ab93d9e5636ff0ca_W( Common.W_765f7910afc043be85e4c124bad10b99_W );

			// 表示用の処理数を取得
			decimal step = (decimal)W_77ecdd8dd15f40edbee420801f589ce8_W() / (decimal)SelectedDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList.Count;
			int progress = 0;
			foreach (int id in SelectedDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList)
			{
				ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow row =
					Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(id);
				if (row != null)
				{
					entityName = row.EntityName;
				}
				W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, entityName);
				Application.DoEvents();
				progress += (int)step;
				// Called for every id, including ids for which no row was found above.
				W_91837a828d9642488553c368f859775d_W.W_742863d35cb84fd89a2c7492d6e89742_W(mW_b12e8b4ddce9497691bbf9d0363fdd34_W, id);
				// Checked only after the call for this id returns, so the current id is always
				// processed before stopping.
				if (((Form)W_4fee939ca2fa4573ad516659ba02ad33_W).DialogResult == DialogResult.Cancel)
				{
					break;
				}
			}

			// Reached after normal completion and after a cancel.
			W_e12a0f6f62c24707abd5f57fbddfba77_W();
		}
	}


	/// <summary>
	/// 業務関連のオブジェクト解析処理
	/// </summary>
	internal sealed class ProjectReportProgress : ProgressJobBase
	{
		/// <summary>
		/// Result object filled by Execute; every value, including the total, is stored in it as a
		/// string.
		/// </summary>
		public W_e847cdc45fef41e788355572b223a011_W mW_9a6e15a7b82b451493e4e31bbbc15dba_W = new W_e847cdc45fef41e788355572b223a011_W();

		/// <summary>
		/// Walks a fixed sequence of labelled fields. For each one it reports the label at the
		/// current progress, advances progress, and stores a value as a string into the result
		/// object.
		/// </summary>
		public override void Execute()
		{
			int total = 0;

			// Progress is split into 25 slots, yet 23 labelled steps follow: with a total of 100,
			// step is 4 and progress reaches 92 before the final call sets the full value.
			int progress = 0;
			// 表示用の処理を取得/25はウィンドウに表示する量
			decimal step = ((decimal)W_77ecdd8dd15f40edbee420801f589ce8_W() / 25);

			// ステータスバーをチェンジ
			W_5e5b4b7428114669ab93d9e5636ff0ca_W( Common.W_a33fb63a63944cbfa32bb9b21f8296bd_W );
			// Sets the bar to 0 before the first label is reported.
			W_832b5bff0aba4d61a219002f71e9c569_W( progress );

			// 選択したプロジェクトの取得
			SettingDataSet.ProjectRow project = Common.GetProjectRow();

			#region ステータスバー表示処理
			// 名称
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "名称");
			progress += (int)step;
			// The first six fields copy project metadata from the project row and are not added to
			// total.
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.ESP_DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR = project.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR;

			// 説明
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "説明");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_749a719affeb405b8df03a0e2d4bebd7_W = project.DONT_DISASSEMBLE_ME8e47a518e5f6427e8f493c00edadf974MELVODOR;

			// 作成日時
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "作成日時");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_d94ca224f7614796a028c87144003bf2_W = project.CreateDate.ToString();

			// 最後更新
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "最後更新");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_93dfd4e8ddcf4ba58b6733d4c64cc933_W = project.UpdateDate.ToString();

			// 作成者
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "作成者");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_3d778f95148d4ea89527dacbbe644f04_W = project.DONT_DISASSEMBLE_ME8eaf7aaa8b2c4ed6b5188e1a325a57a8MELVODOR;

			// バージョン
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "バージョン");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_aea0be5503f64dbd99a4ec4f1261c198_W = project.DONT_DISASSEMBLE_ME064d383b6a214d84963408aef3f06102MELVODOR;

			// ダイヤグラム数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "ダイヤグラム数");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_ea611a23a63b48249b0782b0c4f5ea27_W = Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows().Length.ToString();
			// From here on, total adds each count after it round-trips through its string field,
			// so the sum matches the stored values. It mixes counts of different kinds, such as
			// tables, columns and relations.
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_ea611a23a63b48249b0782b0c4f5ea27_W); // 合計値算出

			// 対象機能数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxJGW3b1CN/pCKxWU/SoxpXjpQ1yllG50T+Jmpkm58ruR"));
			progress += (int)step;
			// Each kind query receives a different numeric code; only the length of the returned
			// array is kept.
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_5c8c46f9614b4136a0c66285f97e7e3c_W = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(106).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_5c8c46f9614b4136a0c66285f97e7e3c_W); // 合計値算出

			// 対象外機能数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxCs2uzkiLUbemF+vYzsimQblC2fePsR0zUzXI2iSFrSIG/LJvfLyjzM="));
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_4a164c8f64e9496fb0ac191ae8f43e97_W = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(107).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_4a164c8f64e9496fb0ac191ae8f43e97_W); // 合計値算出

			// 対象外機能数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "対象外機能");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_b0c38eb50d584e6f8a303539ca0920be_W = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(114).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_b0c38eb50d584e6f8a303539ca0920be_W); // 合計値算出

			// 業務処理数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "業務処理");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_0b1cbcf432804f6e904d7cd78a0a1cc5_W = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(108).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_0b1cbcf432804f6e904d7cd78a0a1cc5_W); // 合計値算出

			// 業務データ数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "業務データ");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_13732dc874b74cc7a45a404d561c6fab_W = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(100).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_13732dc874b74cc7a45a404d561c6fab_W); // 合計値算出

			// 人手作業数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "人手作業");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_c47dd9ef4d6949a8b83525688fb3adb1_W = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(109).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_c47dd9ef4d6949a8b83525688fb3adb1_W); // 合計値算出

			// 対象外機能処理数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mM3XHXwtRjyOCAaEEo3u4erHLsMZZxAXhQ=="));
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_58dd5640222f48dfb89a79b2435fc768_W = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(110).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_58dd5640222f48dfb89a79b2435fc768_W); // 合計値算出

			// 対象外機能コンポーネント数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mHWDueACHFf7Wip1ElhCVBjPjMzM4ozkVg=="));
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_9e4f2ee9a4734f61b717d313916ac9d4_W = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(111).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_9e4f2ee9a4734f61b717d313916ac9d4_W); // 合計値算出

			// コンポーネント数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "コンポーネント");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_775650eb3b0f401291872e85f2a405f7_W = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(99).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_775650eb3b0f401291872e85f2a405f7_W); // 合計値算出

			// テーブル
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abH/0p1CNTwhv+qDKDCSErFZysfb2A/OyVcOF5vDsocdw=="));
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_474d909a94204aeba3a9b0a0904fec25_W = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(4).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_474d909a94204aeba3a9b0a0904fec25_W); // 合計値算出

			// テーブル数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "テーブル数");
			progress += (int)step;
			// Table, column and relation counts come from their own Common queries rather than
			// from the coded kind query.
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_f52a2b7d668d4b0e9ec6fb031085ecaa_W = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows().Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_f52a2b7d668d4b0e9ec6fb031085ecaa_W); // 合計値算出

			// カラム数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "コラム数");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_065479f37bb341d9a3c1da649c1f4255_W = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRows().Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_065479f37bb341d9a3c1da649c1f4255_W); // 合計値算出

			// テーブル関連数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "テーブル関連数");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_87000fde7dc944bb99c263c01f38e1f8_W = Common.GetERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowsERTableRelations().Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_87000fde7dc944bb99c263c01f38e1f8_W); // 合計値算出

			// 再帰関連数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "再帰関連数");
			progress += (int)step;
			// The query is called with true; as with the others, only the array length is used.
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_603ac6aab51f49fea4a2d4c4682c3a95_W = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRowsDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR(true).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_603ac6aab51f49fea4a2d4c4682c3a95_W); // 合計値算出

			// 利用画面数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "設計画面数");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_5437fe278a2b43a8ae9db994e61d1404_W = "0"; // AntsUseWindowテーブル自体ないため0で固定
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_5437fe278a2b43a8ae9db994e61d1404_W); // 合計値算出

			// WEBサービス数
			W_ec9c7ff0b4b9477aa63769d8b7f32978_W(progress, "利用画面数");
			progress += (int)step;
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_3fd41dd2b7824aec9336880c50ba4960_W = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(104).Length.ToString();
			total += int.Parse(this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_3fd41dd2b7824aec9336880c50ba4960_W); // 合計値算出

			// Forces the bar to the full value, because the 23 truncated steps fall short of it.
			W_832b5bff0aba4d61a219002f71e9c569_W(W_77ecdd8dd15f40edbee420801f589ce8_W());
			#endregion

			//合計数表示
			this.mW_9a6e15a7b82b451493e4e31bbbc15dba_W.W_870369a9d60e436ab8c9eb8f07aad234_W = total.ToString();
			// Called last, after total has been stored in the result object.
			W_e12a0f6f62c24707abd5f57fbddfba77_W();
		}
	}
}
