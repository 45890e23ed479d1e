/*
 * Creates and deletes the controls and connecting lines on a design canvas, keeping the DataStore
 * tables in step with what is on screen. A control can be copied from an existing control's
 * TControlRow, built new from a type enum with an automatic ID (ID 0), or built from an ID
 * supplied by the caller. Each of these paths adds the control to the canvas list and to Controls,
 * brings it to the front, focuses the canvas and resets its display rule. Lines are first checked
 * by CanCreateLine and then built from their enum through a switch. Deletion works in the reverse
 * order: child rows and lines are removed before the control itself is removed and disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Mail;

namespace FlowDesigner
{
	/// <summary>
	/// Stateless factory: every member is static, and all persistent state lives in DataStore and
	/// in the canvas passed in.
	/// </summary>
	public class ControlFactory
	{
		#region 削除
		/// <summary>
		/// コントロールを削除する
		/// </summary>
		/// <param name="pobjCanvas"></param>
		/// <param name="pobjLine"></param>
		public static void DestoryLine(DesignCanvas pobjCanvas, DesignLine pobjLine)
		{
			// The line is torn down before its row is removed by LineID. Unlike the loops in
			// DestoryControl, this method does not call RemoveLineList on the canvas.
			pobjLine.Destroy();
			DataStore.RemoveTLineRow(pobjLine.LineID);
		}

		/// <summary>
		/// ｺﾝﾄﾛｰﾙを削除する
		/// </summary>
		/// <param name="pobjCanvas"></param>
		/// <param name="pobjControl"></param>
		public static void DestoryControl(DesignCanvas pobjCanvas, DesignControl pobjControl)
		{
			//ｺﾝﾄﾛｰﾙに所属する変数の削除
			foreach (var objLine in pobjControl.VariableList)
			{
				//削除リスト用
				pobjCanvas.RemoveLineList(objLine);
				//捨てる
				objLine.DisposeVariable();
				//TDataSet
				DataStore.RemoveTLineRow(objLine.LineID);
			}

			//ｺﾝﾄﾛｰﾙに所属するﾗｲﾝの削除
			foreach (var objLine in pobjControl.LineList)
			{
				//削除リスト用
				pobjCanvas.RemoveLineList(objLine);
				//捨てる
				objLine.DisposeLine();
				//TDataSet
				DataStore.RemoveTLineRow(objLine.LineID);
			}

			#region 変数以外のｺﾝﾄﾛｰﾙ削除処理

			//TdataSetから削除する
			switch (pobjControl.GetControlType())
			{
				// Form and line-form controls remove three kinds of child rows keyed by ControlID.
				// FREERIP removes only the first two and keeps its control details.
				case DesignControlEnum.ES_FORM:	//フォーム入力部品
				case DesignControlEnum.ES_LINE_FORM:
					DataStore.DeleteItemsByObjectID(pobjControl.ControlID);
					DataStore.DeleteCRUDOutputDetailRowByGyoMuObjID(pobjControl.ControlID);
					DataStore.RemoveControlDetails(pobjControl.ControlID);
					break;
				case DesignControlEnum.ES_FREERIP:	//FREERIP
					DataStore.DeleteItemsByObjectID(pobjControl.ControlID);
					DataStore.DeleteCRUDOutputDetailRowByGyoMuObjID(pobjControl.ControlID);
					break;
			}
			#endregion

			//画像が入っていた場合の削除
			switch (pobjControl.GetControlType())
			{
				// FREERIP passes through both switches. It loses its items and CRUD detail rows
				// above and its image row here.
				case DesignControlEnum.ES_IMAGE:
				case DesignControlEnum.ES_FREERIP:
					DataStore.RemoveImageRow(pobjControl.ControlID);
					break;
			}

			//SCフォーム形式であれば、SCIDも削除する
			DataStore.RemoveSCIDRow_ByControlID(pobjControl.ControlID);
			// The SCID and SC link rows are removed for every control type, not only for the
			// eleven types that get an SCID row when they are created.
			DataStore.RemoveSCLinkRow_ByControlID(pobjControl.ControlID);

			//画面から削除する
			pobjCanvas.Controls.Remove(pobjControl);

			//TDataSetから削除する
			DataStore.RemoveTControlRow(pobjControl.ControlID);

			//Disposeを入れて、早期破棄をおこなう
			pobjControl.Dispose();
			pobjControl = null;

			//親にフォーカスを戻す
			pobjCanvas.Focus();
		}
		#endregion

        #region ｺﾝﾄﾛｰﾙ生成処理
        /// <summary>
        /// ｺﾝﾄﾛｰﾙを生成する(新型用)ｺﾝﾄﾛｰﾙ
        /// </summary>
        /// <param name="pobjCanvas"></param>
        /// <param name="pobjControlSrc"></param>
        /// <returns></returns>
		public static DesignControl CreateControl(DesignCanvas pobjCanvas, DesignControl pobjControlSrc)
        {
            //行ｺﾋﾟｰ用
            DesignDataSet.TControlRow objTControlRowSrc =
                DataStore.GetTControlRow(pobjControlSrc.ControlID);

			//見つけたか判定
			if (objTControlRowSrc != null)
			{
				//ｺﾝﾄﾛｰﾙ生成
				DesignControl pobjControl =
					new DesignControl(pobjCanvas, objTControlRowSrc);
				//ﾘｽﾄに追加
				pobjCanvas.AddControlList(pobjControl);
				//画面に配置
				pobjCanvas.Controls.Add(pobjControl);
				//ｺﾝﾄﾛｰﾙを一番前に持ってくる
				pobjControl.BringToFront();
				//親にフォーカスを移動
				pobjCanvas.Focus();
				//サイズを事前に再設定
				pobjControl.PreInitialize();

				#region 画像ﾃﾞｰﾀをｸｲｯｸﾌｫｰﾑのｺﾝﾄﾛｰﾙに持ってくる処理を追加

				// The image row is keyed by the new control's ControlID, and its data is read from
				// the source control's ID. If the source has no image row, no row is added.
				switch (pobjControl.GetControlType())
				{
					case DesignControlEnum.ES_IMAGE:
					case DesignControlEnum.ES_FREERIP:
					{
						DesignDataSet.ImageRow objTImageRowSrc =
							DataStore.GetImageRow(pobjControlSrc.ControlID);

						//見つけたか判定
						if (objTImageRowSrc != null)
						{
								//ｺﾋﾟｰ
							DesignDataSet.ImageRow objTImageRow =
								DataStore.AddImageRow(
								pobjControl.ControlID,
								objTImageRowSrc.ImageData);

							// The SC image preference flag is set on the row after AddImageRow
							// returns, so the copy matches the source. This copy path adds no SCID
							// row.
							objTImageRow.IsSCImageYuSen =
								objTImageRowSrc.IsSCImageYuSen;
						}
					}
					break;
				}

				#endregion
				
				//ｺﾝﾄﾛｰﾙ表示ルール再設定
				pobjControl.ResetDisplayRule();

				//戻す
				return pobjControl;
			}
			
			//ｺﾝﾄﾛｰﾙ生成失敗
            return null;
        }


        /// <summary>
        /// ｺﾝﾄﾛｰﾙを生成する(新型用)自然発番
        /// </summary>
        /// <param name="pobjCanvas"></param>
        /// <param name="pobjControlEnum"></param>
        /// <param name="pobjControlVO"></param>
        /// <param name="pintControlID"></param>
        /// <returns></returns>
		public static DesignControl CreateControl(DesignCanvas pobjCanvas, DesignControlEnum pobjControlEnum, DesignControlVO pobjControlVO, int pintControlID)
		{
			//ﾌﾗｸﾞ生成などのコンストラクタで落ちた場合に、再度生成できないことを防ぐ
			pobjCanvas.ResetCreateFlag();

			//自然発番の場合
			if (pintControlID == 0)
			{
				//ｺﾝﾄﾛｰﾙ生成
				var pobjControl = new DesignControl(pobjCanvas, pobjControlEnum, pobjControlVO);

				// Only the auto-numbered branch adds an SCID row, and only for these eleven types.
				// They are the same set that GetControlEnumName names. Controls created from an
				// external ID get no SCID row here.
				switch (pobjControl.GetControlType())
				{
					case DesignControlEnum.ES_LABEL:
					case DesignControlEnum.ES_TEXTBOX:
					case DesignControlEnum.ES_BUTTON:
					case DesignControlEnum.ES_RADIOBUTTON:
					case DesignControlEnum.ES_CHECKBOX:
					case DesignControlEnum.ES_COMBOBOX:
					case DesignControlEnum.ES_LISTBOX:
					case DesignControlEnum.ES_TREEVIEW:
					case DesignControlEnum.ES_PROGRESSBAR:
					case DesignControlEnum.ES_TABLEGRID:
					case DesignControlEnum.ES_SCROLLBAR:
						//行生成して割り当てる
						DataStore.AddSCIDRow(pobjControl.ControlID);
						// Other types, such as form, image or FREERIP, fall through without an
						// SCID row.
						break;
				}

				//ﾘｽﾄに追加
				pobjCanvas.AddControlList(pobjControl);
				//画面に配置
				pobjCanvas.Controls.Add(pobjControl);
				//ｺﾝﾄﾛｰﾙを一番前に持ってくる
				pobjControl.BringToFront();
				//親にフォーカスを移動
				pobjCanvas.Focus();
				//ｺﾝﾄﾛｰﾙ表示ﾙｰﾙ再設定
				pobjControl.ResetDisplayRule();

				// The external-ID branch below ignores pobjControlEnum and pobjControlVO and
				// passes only the ID to the constructor.
				return pobjControl;
			}
				//外部発番の場合
			else
			{
				//ｺﾝﾄﾛｰﾙ生成
				var pobjControl = new DesignControl(pobjCanvas, pintControlID);
				//ﾘｽﾄに追加
				pobjCanvas.AddControlList(pobjControl);
				//画面に配置
				pobjCanvas.Controls.Add(pobjControl);
				//ｺﾝﾄﾛｰﾙを一番前に持ってくる
				pobjControl.BringToFront();
				//親にフォーカスを移動
				pobjCanvas.Focus();
				//ｺﾝﾄﾛｰﾙ表示ﾙｰﾙ再設定
				pobjControl.ResetDisplayRule();

				//戻す
				return pobjControl;
			}
		}

        /// <summary>
        /// ｺﾝﾄﾛｰﾙを生成する(新型用)ｺﾝﾄﾛｰﾙ外部発番
        /// </summary>
        /// <param name="pobjCanvas"></param>
        /// <param name="pintControlID"></param>
        /// <returns></returns>
		public static DesignControl CreateControl(DesignCanvas pobjCanvas, int pintControlID)
		{
			// Passes None and a null VO, which the ID branch never uses. A call with ID 0 would
			// instead take the auto-numbered branch and construct with None and null.
			return CreateControl(pobjCanvas, DesignControlEnum.None, null, pintControlID);
		}

        /// <summary>
        /// ｺﾝﾄﾛｰﾙを生成する(新型用)自然発番
        /// </summary>
        /// <param name="pobjCanvas"></param>
        /// <param name="pobjControlEnum"></param>
        /// <param name="pobjControlVO"></param>
        /// <returns></returns>
		public static DesignControl CreateControl(DesignCanvas pobjCanvas, DesignControlEnum pobjControlEnum, DesignControlVO pobjControlVO)
		{
			// Passing 0 selects the auto-numbered branch.
			return CreateControl(pobjCanvas, pobjControlEnum, pobjControlVO, 0);
		}

		#endregion

        #region ﾗｲﾝ生成処理
        /// <summary>
        /// 同じ名前のﾗｲﾝを作ってもよいかの判定。
        /// </summary>
        /// <param name="pobjSrcControl"></param>
        /// <param name="pobjDesControl"></param>
        /// <param name="pobjLineList"></param>
        /// <returns></returns>
        protected static bool CanCreateLine(DesignControl pobjSrcControl, DesignControl pobjDesControl, List<DesignLine> pobjLineList)
        {
			//Src、Desが同じ場合は、エラーを出す。
			if (pobjSrcControl == pobjDesControl)
			{
				// A line whose source and destination are the same control is refused, and a
				// message is shown before false is returned.
				DataStore.ShowMessage(DataStore.MsgSameSourceAndDest);
				return false;
			}
			//同一Src-Desの判定。異なれば、OK。同じであれば、NG
			foreach (var x in pobjLineList)
			{
				// Linear scan of the list supplied by the caller. The first line with the same
				// pair of ends stops the scan with a message.
				if (x.IsSameEnds(pobjSrcControl, pobjDesControl))
				{
					DataStore.ShowMessage(DataStore.MsgDuplicateLine);
					return false;
				}
			}
			// An empty list, or no matching ends, allows the line.
			return true;
        }

        /// <summary>
        /// ﾗｲﾝを生成する(新型用)
        /// </summary>
        /// <param name="pobjLineEnum"></param>
        /// <param name="pobjSrcControl"></param>
        /// <param name="pobjDesControl"></param>
        /// <param name="pobjLineList"></param>
        /// <param name="pobjCanvas"></param>
        /// <param name="pintLineID"></param>
        /// <returns></returns>
		public static DesignLine LoadLine(DesignLineEnum pobjLineEnum, DesignControl pobjSrcControl, DesignControl pobjDesControl, List<DesignLine> pobjLineList, DesignCanvas pobjCanvas, int pintLineID)
		{
            //ﾗｲﾝを生成してもよいか判定
            if (CanCreateLine(pobjSrcControl, pobjDesControl, pobjLineList))
            {
				//ﾌﾗｸﾞ生成などのコンストラクタで落ちた場合に、再度生成できないことを防ぐ
				pobjCanvas.ResetCreateFlag();

				// LoadLine keeps the ID given by the caller. Unlike CreateLine, it does no FREERIP
				// text formatting and resets no display rules.
				var pobjLine_tmp = pobjLineEnum;

				//強引にパターンﾏｯﾁ*ﾜﾙ
				DesignLine pobjLine;
				switch (pobjLine_tmp)
				{
					case DesignLineEnum.ES_DesignLine://ﾍﾟｰｼﾞ
						pobjLine = new DesignLine(pobjSrcControl, pobjDesControl, pintLineID, pobjCanvas.LineContext);
						break;
					case DesignLineEnum.ES_DesignLineTypeB:
						pobjLine = new DesignLineTypeB(pobjSrcControl, pobjDesControl, pintLineID, pobjCanvas.LineContext);
						break;
					case DesignLineEnum.ES_DesignLineTypeC:
						pobjLine = new DesignLineTypeC(pobjSrcControl, pobjDesControl, pintLineID, pobjCanvas.LineContext);
						break;
					default:
						// Any other enum value throws here. ResetCreateFlag has already run by
						// then.
						throw new Exception(DataStore.MsgUnknownLineType);
				}
				//ﾘｽﾄに追加
				pobjCanvas.AddLineList(pobjLine);
				//初期化事前に行う
				pobjLine.PreInitialize();
				// The line is added to the canvas list before PreInitialize runs, the same order
				// CreateLine uses.
				return pobjLine;
            }

			//ﾗｲﾝ生成できない
			return null;

		}

        /// <summary>
        /// 自然発番ﾗｲﾝを新型生成する
        /// </summary>
        /// <param name="objTLineRowSrc"></param>
        /// <param name="pobjSrcControl"></param>
        /// <param name="pobjDesControl"></param>
        /// <param name="pobjCanvas"></param>
        /// <returns></returns>
        public static DesignLine CopyLine(DesignDataSet.TLineRow objTLineRowSrc, DesignControl pobjSrcControl, DesignControl pobjDesControl, DesignCanvas pobjCanvas)
        {
            //ﾗｲﾝ生成
			var pobjLine = new DesignLine(objTLineRowSrc, pobjSrcControl, pobjDesControl, pobjCanvas.LineContext);
			// CopyLine always builds the base DesignLine from the row, whatever type the row
			// holds. It skips CanCreateLine, so it performs no self-link or duplicate check.
			pobjLine.ResetDisplayRule();	//ﾗｲﾝ表示ﾙｰﾙ再設定
			//ﾘｽﾄに追加
			pobjCanvas.AddLineList(pobjLine);
			//初期化事前に行う
			pobjLine.PreInitialize();
			//戻す
			return pobjLine;
        }
		#endregion

		#region ﾗｲﾝのﾃｷｽﾄの書式化関数
		/// <summary>
		/// Chooses the label for a FREERIP-to-FREERIP line. Text recognised as form-to-form is
		/// replaced by the configured content. Other text is wrapped in brackets only when it
		/// neither starts with "[" nor ends with "]": for example, "Next" becomes "[Next]", while
		/// "Next]" and "[Next" are left as they are.
		/// </summary>
		protected static void SetLineText_FormMove(DesignLine pobjLine)
		{
			//DB文字列変換に変更したﾃｷｽﾄを書き換えして、表示設定する
			string tmp = pobjLine.GetText();

			//foreachで回すと効率が悪いので対処対象かどうかを事前判定しておく。
			if (DataStore.IsFormToFormText(tmp))
			{
				// When IsFormToFormShowContent is false, form-to-form text stays as it was.
				var objBaseOptionsRow = DataStore.GetBaseOptionsRow();
				if (objBaseOptionsRow.IsFormToFormShowContent) pobjLine.SetText(objBaseOptionsRow.FormToFormShowContent);
			}
			else if ((!tmp.StartsWith("[")) && (!tmp.EndsWith("]")))
			{
				//本来は対象外のとこ全てを指定矢印＋を[]で囲むことで対象を減らす必要がある。
				pobjLine.SetText("[" + tmp + "]");
			}

			// Base and TypeC lines get a text offset of -8. TypeB keeps whatever offset it already
			// had.
			switch (pobjLine.LineType)
			{
				case DesignLineEnum.ES_DesignLine:
				case DesignLineEnum.ES_DesignLineTypeC:
					pobjLine.SetTextOffset(-8);
					break;
			}
		}
		#endregion


        #region ｺﾝﾄﾛｰﾙ生成処理
        /// <summary>
        /// ﾗｲﾝを生成する発番版
        /// </summary>
        /// <param name="pobjLineEnum"></param>
        /// <param name="pobjSrcControl"></param>
        /// <param name="pobjDesControl"></param>
        /// <param name="pobjLineList"></param>
        /// <param name="pobjCanvas"></param>
        /// <returns></returns>
        public static DesignLine CreateLine(DesignLineEnum pobjLineEnum, DesignControl pobjSrcControl, DesignControl pobjDesControl, List<DesignLine> pobjLineList, DesignCanvas pobjCanvas)
        {
            //ﾗｲﾝを生成してもよいか判定
            if (CanCreateLine(pobjSrcControl, pobjDesControl, pobjLineList))
            {
				//ﾌﾗｸﾞ生成などのコンストラクタで落ちた場合に、再度生成できないことを防ぐ
				pobjCanvas.ResetCreateFlag();

				// Same construction as LoadLine, except these constructors take no line ID.
				var pobjLine_tmp = pobjLineEnum;

				//強引にパターンﾏｯﾁ*ﾜﾙ
				DesignLine pobjLine;
				switch (pobjLine_tmp)
				{
					case DesignLineEnum.ES_DesignLine://ﾍﾟｰｼﾞ
						pobjLine = new DesignLine(pobjSrcControl, pobjDesControl, pobjCanvas.LineContext);
						break;
					case DesignLineEnum.ES_DesignLineTypeB:
						pobjLine = new DesignLineTypeB(pobjSrcControl, pobjDesControl, pobjCanvas.LineContext);
						break;
					case DesignLineEnum.ES_DesignLineTypeC:
						pobjLine = new DesignLineTypeC(pobjSrcControl, pobjDesControl, pobjCanvas.LineContext);
						break;
					default:
						// An unknown line type throws after ResetCreateFlag has run, so nothing is
						// added to the canvas list.
						throw new Exception(DataStore.MsgUnknownLineType);
				}

				//ﾌﾗﾝｹﾘﾝｸで強制遷移したら見た目で直線ﾗｲﾝにする
				if ((pobjSrcControl.GetControlType() == DesignControlEnum.ES_FREERIP) &&
					(pobjDesControl.GetControlType() == DesignControlEnum.ES_FREERIP))
				{
					// Applies only when both ends are FREERIP: the text is formatted, and the line
					// gets no start cap and an arrow at its end.
					SetLineText_FormMove(pobjLine);
					pobjLine.SetStartCap(LineCapStyle.None);
					pobjLine.SetEndCap(LineCapStyle.Arrow);
				}

				// The display rules of both end controls are reset along with the line's own,
				// since a new line connects to each of them.
				pobjSrcControl.ResetDisplayRule();	//ﾗｲﾝ表示ﾙｰﾙ再設定
				pobjDesControl.ResetDisplayRule();
				pobjLine.ResetDisplayRule();	//ﾗｲﾝ表示ﾙｰﾙ再設定

				//ﾘｽﾄに追加
				pobjCanvas.AddLineList(pobjLine);
				//初期化事前に行う
				pobjLine.PreInitialize();
				// The caller gets the line after it has been listed and pre-initialised, or null
				// when CanCreateLine refused it.
				return pobjLine;
			}

			//ﾗｲﾝ生成できない
			return null;
        }
		#endregion


		/// <summary>
		/// ｺﾝﾄﾛｰﾙの名前を取得する。
		/// </summary>
		/// <param name="pobjControlEnum"></param>
		/// <returns></returns>
        public static string GetControlEnumName(DesignControlEnum pobjControlEnum)
        {
			// Every type not listed below returns this empty string, including form, image,
			// FREERIP and None.
			string objStr = "";
			// The listed types are the same eleven that get an SCID row in the auto-numbered
			// CreateControl.
			switch (pobjControlEnum)
			{
				case DesignControlEnum.ES_LABEL: objStr = "ﾗﾍﾞﾙ"; break;
				case DesignControlEnum.ES_TEXTBOX: objStr = "ﾃｷｽﾄﾎﾞｯｸｽ"; break;
				case DesignControlEnum.ES_BUTTON: objStr = "ﾎﾞﾀﾝ"; break;
				case DesignControlEnum.ES_RADIOBUTTON: objStr = "ﾗｼﾞｵﾎﾞﾀﾝ"; break;
				case DesignControlEnum.ES_CHECKBOX: objStr = "ﾁｪｯｸﾎﾞｯｸｽ"; break;
				case DesignControlEnum.ES_COMBOBOX: objStr = "ｺﾝﾎﾞﾎﾞｯｸｽ"; break;
				case DesignControlEnum.ES_LISTBOX: objStr = "ﾘｽﾄﾎﾞｯｸｽ"; break;
				case DesignControlEnum.ES_TREEVIEW: objStr = "ﾂﾘｰ"; break;
				case DesignControlEnum.ES_PROGRESSBAR: objStr = "ﾌﾟﾛｸﾞﾚｽﾊﾞｰ"; break;
				case DesignControlEnum.ES_SCROLLBAR: objStr = "ｽｸﾛｰﾙﾊﾞｰ"; break;
				case DesignControlEnum.ES_TABLEGRID: objStr = "ﾃｰﾌﾞﾙｸﾞﾘｯﾄﾞ"; break;
			}
			return objStr;
        }
    }
}
