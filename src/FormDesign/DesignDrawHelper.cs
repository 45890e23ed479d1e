/*
 * Paints design controls onto a GDI+ surface for the form designer. DrawForeground and
 * DrawBackground read a control's type and send it to one shape routine, passing the control's
 * fore or back pen and its brush. The background pass then calls DrawOverlay. Most shape routines
 * build an outline from the given rectangle and fill it before stroking, so the edge is not
 * painted over. Some routines read extra data through MainBuffer, such as image paths and table
 * rows and columns. The arrow and tag path builders and DrawShape override base members, and a
 * static flag stops picture previews from rendering themselves recursively.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FormDesign
	{
	/// <summary>窗体基础绘画集</summary>
	class DesignDrawHelper : DrawHelperBase
		{
		/// <summary>
		/// Set only while a preview picture renders itself into a bitmap. It is static, so every
		/// DesignDrawHelper instance shares it, and it blocks a nested DrawPicture call from
		/// starting a second render.
		/// </summary>
		private static bool DrawToImageFlg;

		#region 基础控件绘图
		/// <summary>绘制控件前景</summary>
		/// <param name="pGraphics">GDI图面</param>
		/// <param name="pobjControl">控件</param>
		/// <param name="pRectangle">区域</param>
		public override void DrawForeground(Graphics pGraphics, DesignControl pobjControl, Rectangle pRectangle)
			{
			// Each type goes to exactly one shape routine with the foreground pen. Several enum
			// values share a routine: UseCase and Ellipse, Process and Activity, SubProcess and
			// SubActivity, and all eleven Ctl types, which go to DrawFormControl. Adding a new
			// DesignControlEnum value needs a case here and in DrawBackground, or the default
			// throws.
			switch (pobjControl.GetDesignControlType())
				{
				case DesignControlEnum.Subsystem:
					DrawSubsystem(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Document:
					DrawDocument(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Package:
					DrawPackage(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.UseCase:
				case DesignControlEnum.Ellipse:
					DrawEllipse(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Database:
					DrawDatabase(pGraphics, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Report:
					DrawReport(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Note:
					DrawNote(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Picture:
					DrawPicture(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Module:
					DrawModule(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Decision:
					DrawDecision(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Frame:
					DrawFrame(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Circle:
					DrawCircle(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.DoubleCircle:
					DrawDoubleCircle(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Form:
					DrawForm(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Screen:
					DrawScreen(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Actor:
					DrawActor(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Process:
				case DesignControlEnum.Activity:
					DrawProcess(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.SubProcess:
				case DesignControlEnum.SubActivity:
					DrawSubProcess(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Mail:
					DrawMail(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.UpArrow:
					DrawUpArrow(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.DownArrow:
					DrawDownArrow(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.LeftArrow:
					DrawLeftArrow(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.RightArrow:
					DrawRightArrow(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.DataStore:
					DrawDataStore(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Block:
					DrawBlock(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.LeftTag:
					DrawLeftTag(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.RightTag:
					DrawRightTag(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.DbcPackage:
					DBC_DrawPackage(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.DbcPortletFrame:
					DBC_DrawPortletFrame(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Component:
					DrawComponent(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.CtlLabel:
				case DesignControlEnum.CtlTextBox:
				case DesignControlEnum.CtlPanel:
				case DesignControlEnum.CtlRadioButton:
				case DesignControlEnum.CtlCheckBox:
				case DesignControlEnum.CtlComboBox:
				case DesignControlEnum.CtlCaptionPanel:
				case DesignControlEnum.CtlTreeView:
				case DesignControlEnum.CtlDataGridView:
				case DesignControlEnum.CtlTable:
				case DesignControlEnum.CtlContainer:
					DrawFormControl(pGraphics, pobjControl, pRectangle, pobjControl.GetForePen(), pobjControl.GetBrush());
					break;
				default:
					// Any type without a case stops the paint with an exception whose text comes
					// from MainBuffer, rather than leaving the control blank.
					throw new Exception(MainBuffer.UnknownControlTypeMessage);
				}
			}

		/// <summary>绘制控件背景</summary>
		/// <param name="pGraphics">GDI图面</param>
		/// <param name="pobjControl">控件</param>
		/// <param name="pRectangle">区域</param>
		public override void DrawBackground(Graphics pGraphics, DesignControl pobjControl, Rectangle pRectangle)
			{
			// Uses the same type-to-routine mapping as DrawForeground, but passes GetBackPen
			// instead of GetForePen. Any change to the mapping has to be made in both switches to
			// keep the two passes drawing the same shape.
			switch (pobjControl.GetDesignControlType())
				{
				case DesignControlEnum.Subsystem:
					DrawSubsystem(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Document:
					DrawDocument(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Package:
					DrawPackage(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.UseCase:
				case DesignControlEnum.Ellipse:
					DrawEllipse(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Database:
					DrawDatabase(pGraphics, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Report:
					DrawReport(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Note:
					DrawNote(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Picture:
					DrawPicture(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Module:
					DrawModule(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Frame:
					DrawFrame(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Decision:
					DrawDecision(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Circle:
					DrawCircle(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.DoubleCircle:
					DrawDoubleCircle(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Form:
					DrawForm(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Screen:
					DrawScreen(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Actor:
					DrawActor(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Process:
				case DesignControlEnum.Activity:
					DrawProcess(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.SubProcess:
				case DesignControlEnum.SubActivity:
					DrawSubProcess(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Mail:
					DrawMail(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.UpArrow:
					DrawUpArrow(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.DownArrow:
					DrawDownArrow(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.LeftArrow:
					DrawLeftArrow(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.RightArrow:
					DrawRightArrow(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.DataStore:
					DrawDataStore(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Block:
					DrawBlock(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.LeftTag:
					DrawLeftTag(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.RightTag:
					DrawRightTag(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.DbcPackage:
					DBC_DrawPackage(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.DbcPortletFrame:
					DBC_DrawPortletFrame(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.Component:
					DrawComponent(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				case DesignControlEnum.CtlLabel:
				case DesignControlEnum.CtlTextBox:
				case DesignControlEnum.CtlPanel:
				case DesignControlEnum.CtlRadioButton:
				case DesignControlEnum.CtlCheckBox:
				case DesignControlEnum.CtlComboBox:
				case DesignControlEnum.CtlCaptionPanel:
				case DesignControlEnum.CtlTreeView:
				case DesignControlEnum.CtlDataGridView:
				case DesignControlEnum.CtlTable:
				case DesignControlEnum.CtlContainer:
					DrawFormControl(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
					break;
				default:
					throw new Exception(MainBuffer.UnknownControlTypeMessage);
				}
			// Runs only after the shape is painted, so whatever DrawOverlay draws lies on top of
			// the background shape. An unknown type throws before reaching this call.
			DrawOverlay(pGraphics, pobjControl, pRectangle);
			}
		#endregion 基础控件绘图

		#region 基础控件绘图函数
		/// <summary>图片控件，预览时画控件本身，否则画框框，无图片时画叉</summary>
		private void DrawPicture(Graphics pGraphics, DesignControl pobjControl,
														Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// In preview mode the control renders its real appearance into a bitmap. Otherwise
			// only a design-time frame is drawn.
			if (pobjControl.IsPreviewMode)
				{
				bool pSetFlg = false;
				try
					{
					// A nested call made while the flag is set draws nothing, which ends the
					// recursion after one level.
					if (!DrawToImageFlg)
						{
						DrawToImageFlg = true;
						pSetFlg = true;

						// The bounds rectangle starts at the origin because DrawToBitmap positions
						// the output within the target bitmap. The bitmap is then drawn at the
						// control's Left and Top on the surface.
						Rectangle pRect = new Rectangle(0, 0, pobjControl.Width + 1, pobjControl.Height + 1);
						using (Bitmap image = new Bitmap(pobjControl.Width, pobjControl.Height))
							{
							// DrawToBitmap makes the control paint itself, and that paint can come
							// back into DrawPicture. The flag set just above makes that nested
							// pass skip this block.
							pobjControl.DrawToBitmap(image, pRect);
							pGraphics.DrawImage(image, pobjControl.Left, pobjControl.Top);
							}
						}
					}
				finally
					{
					// Only the call that raised the flag clears it, and it does so in finally. If
					// DrawToBitmap throws, later previews are still not blocked.
					if (pSetFlg)
						{
						DrawToImageFlg = false;
						}
					}
				}
			else
				{
				// An empty path or a file that does not exist is treated the same way: a dark
				// green cross marks the missing image.
				string pPath = pobjControl.GetImagePath();
				if (MainBuffer.IsEmptyString(pPath) || !MainBuffer.FileExists(pPath))
					{
					// The four points are joined in order: top-left to bottom-right, up to
					// top-right, then down to bottom-left. This gives both diagonals plus a
					// segment along the right edge.
					List<Point> pCrossPoints = new List<Point>();
					pCrossPoints.Add(new Point(pRectangle.Left, pRectangle.Top));
					pCrossPoints.Add(new Point(pRectangle.Right, pRectangle.Bottom));
					pCrossPoints.Add(new Point(pRectangle.Right, pRectangle.Top));
					pCrossPoints.Add(new Point(pRectangle.Left, pRectangle.Bottom));
					pGraphics.DrawLines(Pens.DarkGreen, pCrossPoints.ToArray());
					}

				// The outline is drawn whether or not the image file exists, so the picture area
				// stays visible in design mode.
				pGraphics.DrawRectangle(pPen, pRectangle);
				}
			}

		/// <summary>折角的便签外形</summary>
		private void DrawNote(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// A negative width is forced to 1 so the fold points stay to the right of Left. Zero
			// is left as it is.
			int width = pRectangle.Width;
			if (width < 0)
				{
				width = 1;
				}
			GraphicsPath pPath = new GraphicsPath();
			List<Point> pPointLst = new List<Point>();
			// The outline starts at the fold, runs anticlockwise round the body and goes up to the
			// corner cut. It then retraces the fold as two short strokes: down 10 px and right to
			// the edge. With Width 100 and Height 60, the fold triangle spans Left+90..Left+100
			// and Top..Top+10.
			pPointLst.Add(new Point(pRectangle.Left + width - 10, pRectangle.Top));
			pPointLst.Add(new Point(pRectangle.Left, pRectangle.Top));
			pPointLst.Add(new Point(pRectangle.Left, pRectangle.Top + pRectangle.Height));
			pPointLst.Add(new Point(pRectangle.Left + width, pRectangle.Top + pRectangle.Height));
			// This repeats the bottom-right corner, which adds a zero-length segment and does not
			// change the shape.
			pPointLst.Add(new Point(pRectangle.Left + width, pRectangle.Top + pRectangle.Height));
			pPointLst.Add(new Point(pRectangle.Left + width, pRectangle.Top + 10));
			pPointLst.Add(new Point(pRectangle.Left + width - 10, pRectangle.Top));
			pPointLst.Add(new Point(pRectangle.Left + width - 10, pRectangle.Top + 10));
			pPointLst.Add(new Point(pRectangle.Left + width, pRectangle.Top + 10));
			pPath.AddLines(pPointLst.ToArray());
			pGraphics.FillPath(pBrush, pPath);
			pGraphics.DrawPath(pPen, pPath);
			}

		/// <summary>底边为波浪线的报表外形</summary>
		private void DrawReport(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			GraphicsPath pPath = new GraphicsPath();

			// The wave is set by three percentages of the height. With Height 100 and Width 80,
			// iDisY = 85, iDisY1 = 90 and iPolygonY = 95. The curve then passes through (L,T+95),
			// (L+20,T+99), (L+60,T+85) and (L+80,T+90).
			int iDisY = pRectangle.Height * 85 / 100;
			int iDisY1 = pRectangle.Height * 90 / 100;
			int iPolygonY = pRectangle.Height * 95 / 100;
			// The left edge runs from the top down to 95% of the height, where the wave curve
			// begins.
			pPath.AddLine(new Point(pRectangle.Left, pRectangle.Top), new Point(pRectangle.Left, pRectangle.Top + iPolygonY));
			List<Point> pPolygonPoint = new List<Point>();
			pPolygonPoint.Add(new Point(pRectangle.Left, pRectangle.Top + iPolygonY));
			pPolygonPoint.Add(new Point(pRectangle.Left + pRectangle.Width / 4, pRectangle.Top + pRectangle.Height - 1));
			pPolygonPoint.Add(new Point(pRectangle.Left + pRectangle.Width * 3 / 4, pRectangle.Top + iDisY));
			pPolygonPoint.Add(new Point(pRectangle.Left + pRectangle.Width, pRectangle.Top + iDisY1));
			// AddCurve fits a cardinal spline through the four points, so the bottom edge dips
			// near the first quarter and rises near three quarters.
			pPath.AddCurve(pPolygonPoint.ToArray());
			// The right edge is added from top to bottom, the reverse of the path's direction.
			// GraphicsPath joins the end of the curve to this line's start, so the outline still
			// closes through the top edge.
			pPath.AddLine(new Point(pRectangle.Left + pRectangle.Width, pRectangle.Top), new Point(pRectangle.Left + pRectangle.Width, pRectangle.Top + iDisY1));
			pPath.AddLine(new Point(pRectangle.Left + pRectangle.Width, pRectangle.Top), new Point(pRectangle.Left, pRectangle.Top));

			// The fill uses the control's own brush, not the brush argument, so the fill is the
			// same in both passes.
			pGraphics.FillPath(pobjControl.GetBrush(), pPath);
			pGraphics.DrawPath(pPen, pPath);
			}

		/// <summary>右下角带两个小方块的子系统外形</summary>
		private void DrawSubsystem(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// The body is filled first so the two marker boxes and the outline are drawn over it.
			pGraphics.FillRectangle(pBrush, GetFillRectangle(pRectangle, pobjControl));

			int left = pRectangle.Left;
			int top = pRectangle.Top;
			int width = pRectangle.Width;
			int height = pRectangle.Height;
			// The two 15x5 white boxes sit 20 px in from the right edge, with their tops 10 px and
			// 18 px above the bottom. A control smaller than about 20x18 puts them partly outside
			// its rectangle.
			Rectangle pLowerRect = new Rectangle(left + width - 20, top + height - 10, 15, 5);
			Rectangle pUpperRect = new Rectangle(left + width - 20, top + height - 18, 15, 5);
			pGraphics.FillRectangle(Brushes.White, pLowerRect);
			pGraphics.DrawRectangle(Pens.Black, pLowerRect);
			pGraphics.FillRectangle(Brushes.White, pUpperRect);
			pGraphics.DrawRectangle(Pens.Black, pUpperRect);
			// The outline comes from GetOrientationPath and is drawn last, on top of the fill and
			// the boxes.
			pGraphics.DrawPath(pPen, GetOrientationPath(pGraphics, pobjControl, pRectangle));
			}

		/// <summary>PACKAGE控件绘图类</summary>
		private void DrawPackage(Graphics pGraphics,
																DesignControl pobjControl,
																Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			pGraphics.FillRectangle(pBrush, GetFillRectangle(pRectangle, pobjControl));

			// A Rectangle style gets a plain border and an Oriented style gets the orientation
			// path. Any other style leaves only the fill.
			switch (pobjControl.GetShapeStyle())
				{
				case ShapeStyleEnum.Rectangle:
					pGraphics.DrawRectangle(pPen, pRectangle);
					break;
				case ShapeStyleEnum.Oriented:
					pGraphics.DrawPath(pPen, GetOrientationPath(pGraphics, pobjControl, pRectangle));
					break;
				}
			}

		/// <summary>椭圆外形</summary>
		private void DrawEllipse(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// The fill covers the area from GetFillRectangle, while the ellipse outline follows
			// the full rectangle.
			pGraphics.FillEllipse(pBrush, GetFillRectangle(pRectangle, pobjControl));
			pGraphics.DrawEllipse(pPen, pRectangle);
			}

		/// <summary>数据库圆柱外形</summary>
		private void DrawDatabase(Graphics pGraphics,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			GraphicsPath pPath = new GraphicsPath();

			int top = 0;
			int bottom = 0;

			// The top and bottom caps are ellipses one fifth of the height tall, and the straight
			// sides end at their centre lines. For Height 50, the caps are 10 px tall, top is
			// Top+5 and bottom is Top+45.
			top = pRectangle.Top + pRectangle.Height / 5 / 2;
			bottom = pRectangle.Top + pRectangle.Height - pRectangle.Height / 5 / 2;

			// The outline runs clockwise: down the right side, along the lower half of the bottom
			// ellipse from 0 to 180 degrees (y points down), up the left side, and across the
			// upper half of the top ellipse from 180 through 360.
			pPath.AddLine(new Point(pRectangle.Left + pRectangle.Width, top), new Point(pRectangle.Left + pRectangle.Width, bottom));
			// The bottom cap height is kept at 1 px or more so a very short control still produces
			// a valid arc rectangle. The top arc below uses Height / 5 as it is.
			int iUpHeight = pRectangle.Height / 5;
			if (iUpHeight < 1)
				{
				iUpHeight = 1;
				}
			pPath.AddArc(new Rectangle(pRectangle.Left, pRectangle.Top + pRectangle.Height * 4 / 5, pRectangle.Width, iUpHeight), 0, 180);
			pPath.AddLine(new Point(pRectangle.Left, bottom), new Point(pRectangle.Left, top));
			pPath.AddArc(new Rectangle(pRectangle.Left, pRectangle.Top, pRectangle.Width, pRectangle.Height / 5), 180, 180);

			pGraphics.FillPath(pBrush, pPath);
			pGraphics.DrawPath(pPen, pPath);
			// The lower half of the top ellipse is stroked separately after the fill. This shows
			// the cylinder's front rim over the filled body.
			pGraphics.DrawArc(pPen, new Rectangle(pRectangle.Left, pRectangle.Top, pRectangle.Width, pRectangle.Height / 5), 0, 180);
			}

		/// <summary>模块外形，底部带一条横线</summary>
		private void DrawModule(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			DrawPackage(pGraphics, pobjControl, pRectangle, pPen, pBrush);

			// The inner line is inset by a fifth of the width on each side and drawn 5 px above
			// the bottom. For Width 100, it runs from Left+20 to Left+80.
			int pRetract = pRectangle.Width / 5;
			// Top is clamped to 0 when the rectangle is placed so high that Height − 5 would push
			// the line above the surface.
			int top = pRectangle.Top + pRectangle.Height - 5;
			if (top < 0)
				{
				top = 0;
				}
			pGraphics.DrawLine(pPen, new Point(pRectangle.Left + pRetract, top), new Point(pRectangle.Left + pRectangle.Width - pRetract, top));
			}

		/// <summary>框架外形，压在其它控件上时移到最底层</summary>
		private void DrawFrame(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// The frame is never filled, so controls behind it remain visible through it.
			switch (pobjControl.GetShapeStyle())
				{
				case ShapeStyleEnum.Rectangle:
					pGraphics.DrawRectangle(pPen, pRectangle);
					break;
				case ShapeStyleEnum.Oriented:
					pGraphics.DrawPath(pPen, GetOrientationPath(pGraphics, pobjControl, pRectangle));
					break;
				}

			// Painting also changes the z-order. In a WinForms Controls collection, a higher child
			// index means further back. If any non-Frame design sibling sits behind this frame,
			// the frame is sent to the back so it ends up under that sibling.
			int iIndex = pobjControl.Parent.Controls.GetChildIndex(pobjControl);
			foreach (Control pChild in pobjControl.Parent.Controls)
				{
				DesignControl pDesignChild = pChild as DesignControl;
				if (pDesignChild != null)
					{
					int iChildIndex = pobjControl.Parent.Controls.GetChildIndex(pChild);
					// Other frames are ignored, so stacked frames keep their order among
					// themselves. Plain controls that are not DesignControl are skipped by the
					// cast above.
					if (iChildIndex > iIndex && pDesignChild.GetDesignControlType() != DesignControlEnum.Frame)
						{
						// Moving the frame once puts it behind every sibling, so there is no need
						// to scan further.
						pobjControl.SendToBack();
						break;
						}
					}
				}
			}

		/// <summary>菱形判断外形</summary>
		private void DrawDecision(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			GraphicsPath pPath = new GraphicsPath();
			// The four vertices are the midpoints of the rectangle's edges. With Width 80 and
			// Height 40, they are (L+40,T), (L+80,T+20), (L+40,T+40) and (L,T+20).
			Point pTop = new Point(pRectangle.Left + pRectangle.Width / 2, pRectangle.Top);
			Point pLeft = new Point(pRectangle.Left, pRectangle.Top + pRectangle.Height / 2);
			Point pBottom = new Point(pRectangle.Left + pRectangle.Width / 2, pRectangle.Top + pRectangle.Height);
			Point pRight = new Point(pRectangle.Left + pRectangle.Width, pRectangle.Top + pRectangle.Height / 2);
			pPath.AddLine(pTop, pRight);
			pPath.AddLine(pRight, pBottom);
			pPath.AddLine(pBottom, pLeft);
			pPath.AddLine(pLeft, pTop);
			// The diamond is only filled, with the control's own brush. No outline is stroked
			// here.
			pGraphics.FillPath(pobjControl.GetBrush(), pPath);
			}

		/// <summary>圆形外形</summary>
		private void DrawCircle(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			DrawEllipse(pGraphics, pobjControl, pRectangle, pPen, pBrush);
			}

		/// <summary>双圆外形，内圆按边框宽度缩进</summary>
		private void DrawDoubleCircle(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// The inner fill is inset by twice the border width on each side. With a border width
			// of 2 on a 60x60 rectangle, the fill ellipse is 52x52 at offset 4, leaving a ring
			// between it and the outer outline.
			int iMove = pobjControl.GetBorderWidth();
			// The inner rectangle is named pRecr.
			Rectangle pRecr = new Rectangle(pRectangle.X + iMove * 2, pRectangle.Y + iMove * 2, pRectangle.Width - iMove * 4, pRectangle.Height - iMove * 4);
			pGraphics.FillEllipse(pBrush, pRecr);
			pGraphics.DrawEllipse(pPen, pRectangle);
			}

		/// <summary>窗体外形，带标题栏和窗体图片</summary>
		private void DrawForm(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// The background is filled for every style, but only the Rectangle style goes on to
			// draw the caption, the image and the border.
			pGraphics.FillRectangle(pBrush, GetFillRectangle(pRectangle, pobjControl));
			if (pobjControl.GetShapeStyle() != ShapeStyleEnum.Rectangle)
				{
				return;
				}

			// The caption bar is 18 px tall unless the control is shorter. In that case the bar
			// takes the whole height and leaves no room for the image.
			int iCaptionHeight = 18;
			if (pRectangle.Height < iCaptionHeight)
				{
				iCaptionHeight = pRectangle.Height;
				}
			Rectangle pCaptionRect = new Rectangle(pRectangle.Left, pRectangle.Top, pRectangle.Width, iCaptionHeight);
			pGraphics.FillRectangle(Brushes.CornflowerBlue, pCaptionRect);

			// Start from the control's own image path. This is replaced by the owning form's image
			// path when the image row says so.
			string pImagePath = pobjControl.GetImagePath();
			DesignDataSet.TImageObjRow pImageRow = MainBuffer.GetImageObjRow(pobjControl.ObjectId);
			// When an image row exists and IsSCImageYuSen is false, the path is cleared. Then the
			// form's DFormImagePath is used instead, and it stays empty if the form row is missing
			// or reading the column throws.
			if (pImageRow != null && !pImageRow.IsSCImageYuSen)
				{
				pImagePath = "";
				DesignDataSet.TDesignFormRow pFormRow = MainBuffer.GetDesignFormRow(pImageRow.FormId);
				if (pFormRow != null)
					{
					try
						{
						pImagePath = pFormRow.DFormImagePath;
						}
					catch
						{
						}
					}
				}

			// Nothing is drawn between the caption and the border when the resolved path is empty
			// or the file does not exist.
			if (!MainBuffer.IsEmptyString(pImagePath) && MainBuffer.FileExists(pImagePath))
				{
				Rectangle pImageRect;
				using (Image pImage = Image.FromFile(pImagePath))
					{
					// The width-to-height ratio fixes the scaled image height. For a 200x100
					// image, dRatio is 2. A ratio of 0 is replaced by 1 so the division below
					// never divides by zero.
					decimal dRatio = (decimal)pImage.Width / pImage.Height;
					if (dRatio == 0)
						{
						dRatio = 1;
						}
					int iImageHeight = pRectangle.Height - iCaptionHeight;
					// The image is as tall as the space under the caption allows, but no taller
					// than keeping the aspect ratio at full width. For a 150x120 control with an
					// 18 px caption and dRatio 2, this is min(102, 75) = 75.
					iImageHeight = Math.Min(iImageHeight, (int)(pRectangle.Width / dRatio));
					// With ImageLayout.None, preview mode still scales the image to the control
					// width, while design mode draws it at its native size, which may overflow the
					// rectangle. Any other layout always scales.
					if (pobjControl.GetImageLayout() == ImageLayout.None)
						{
						if (pobjControl.IsPreviewMode)
							{
							pImageRect = new Rectangle(pRectangle.Left, pRectangle.Top + iCaptionHeight, pRectangle.Width, iImageHeight);
							}
						else
							{
							pImageRect = new Rectangle(pRectangle.Left, pRectangle.Top + iCaptionHeight, pImage.Width, pImage.Height);
							}
						}
					else
						{
						pImageRect = new Rectangle(pRectangle.Left, pRectangle.Top + iCaptionHeight, pRectangle.Width, iImageHeight);
						}
					pGraphics.DrawImage(pImage, pImageRect);
					}
				}
			// The border is drawn after the caption and the image so it stays on top of both.
			pGraphics.DrawRectangle(pPen, pRectangle);
			}

		/// <summary>显示器外形</summary>
		private void DrawScreen(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			Pen pDashPen = pPen;
			// The monitor takes the top four fifths of the height and the stand fills the rest.
			// For Height 100, the monitor is 80 px tall.
			int hHeight = pRectangle.Height * 4 / 5;
			Rectangle oldRect = new Rectangle(pRectangle.Left, pRectangle.Top, pRectangle.Width, hHeight);

			pGraphics.DrawRectangle(pDashPen, oldRect);
			// The screen face is inset 4 px on every side and filled last. That leaves a bezel
			// between the two outlines.
			oldRect.Inflate(-4, -4);
			pGraphics.DrawRectangle(pDashPen, oldRect);
			pGraphics.FillRectangle(pBrush, oldRect);

			// The stand is a trapezoid. Its top is a fifth of the width wide and its base is three
			// fifths wide. For Width 100, the points are (L+40,T+80), (L+20,T+100), (L+80,T+100)
			// and (L+60,T+80).
			int w4 = pRectangle.Width / 5;
			int w2 = pRectangle.Width * 2 / 5;

			List<Point> pStandPoints = new List<Point>();

			pStandPoints.Add(new Point(pRectangle.Left + w2, pRectangle.Top + hHeight));
			pStandPoints.Add(new Point(pRectangle.Left + w4, pRectangle.Top + pRectangle.Height));
			pStandPoints.Add(new Point(pRectangle.Left + pRectangle.Width - w4, pRectangle.Top + pRectangle.Height));
			pStandPoints.Add(new Point(pRectangle.Left + pRectangle.Width - w2, pRectangle.Top + hHeight));

			// The path is left open because the stand's top edge meets the monitor's bottom
			// outline.
			GraphicsPath tmp = new GraphicsPath();
			tmp.AddLines(pStandPoints.ToArray());
			pGraphics.DrawPath(pDashPen, tmp);
			}

		/// <summary>小人外形</summary>
		private void DrawActor(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			int left = pRectangle.Left;
			int top = pRectangle.Top;
			// The arms sit at 2/5 of the height, the hip at 1/2 and the feet at 4/5. The head
			// diameter is a third of the shorter side. For Width 60 and Height 100, the head is 20
			// px, the arms are at Top+40, the hip at Top+50 and the feet at Top+80.
			int iArmY = pRectangle.Height * 2 / 5;
			int iHipY = pRectangle.Height / 2;

			GraphicsPath pPath = new GraphicsPath();
			// The head is sized from the shorter side, so a wide, short rectangle still gets a
			// head that fits.
			int nLen = System.Math.Min(pRectangle.Width, pRectangle.Height);
			int nLegY = pRectangle.Height * 4 / 5;
			int nHead = nLen / 3;
			int center = left + pRectangle.Width / 2;
			// AddEllipse closes its own figure, so the neck line below starts a new figure.
			pPath.AddEllipse(center - nHead / 2, top, nHead, nHead);
			// Consecutive AddLine calls in one figure are joined by GraphicsPath. Each line
			// therefore starts at a point that makes the join retrace a stroke already drawn:
			// along the arm line, or back down the left leg.
			pPath.AddLine(new Point(center, top + nHead), new Point(center, top + iArmY));
			pPath.AddLine(new Point(left, top + iArmY), new Point(left + pRectangle.Width, top + iArmY));
			pPath.AddLine(new Point(center, top + iArmY), new Point(center, top + iHipY));
			pPath.AddLine(new Point(center, top + iHipY), new Point(left, top + nLegY));
			pPath.AddLine(new Point(center, top + iHipY), new Point(left + pRectangle.Width, top + nLegY));

			pGraphics.DrawPath(pPen, pPath);
			}

		/// <summary>处理过程外形</summary>
		private void DrawProcess(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// The outline comes from GetProcessPath, and the same path is used for both fill and
			// stroke.
			GraphicsPath pPath = GetProcessPath(pRectangle);
			pGraphics.FillPath(pBrush, pPath);
			pGraphics.DrawPath(pPen, pPath);
			}

		/// <summary>子过程外形，内外两层</summary>
		private void DrawSubProcess(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// The outer shape always uses the back pen and the control brush, whatever pen the
			// caller passed. The inner shape is inset 4 px on every side and stroked in black.
			DrawProcess(pGraphics, pobjControl, pRectangle, pobjControl.GetBackPen(), pobjControl.GetBrush());
			Rectangle pInnerRect = new Rectangle(pRectangle.Left, pRectangle.Top, pRectangle.Width, pRectangle.Height);
			pInnerRect.Inflate(-4, -4);
			DrawProcess(pGraphics, pobjControl, pInnerRect, Pens.Black, pobjControl.GetBrush());
			}

		/// <summary>信封外形</summary>
		private void DrawMail(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			pGraphics.FillRectangle(pBrush, GetFillRectangle(pRectangle, pobjControl));
			GraphicsPath pPath = new GraphicsPath();
			// The rectangle forms one closed figure. The flap is added as a separate open polyline
			// from the top-left corner down to the centre and back up to the top-right corner.
			pPath.AddRectangle(pRectangle);
			List<Point> pPointLst = new List<Point>();
			pPointLst.Add(new Point(pRectangle.Left, pRectangle.Top));
			// The flap's tip is at one third of the height. For Height 90, it is 30 px below the
			// top edge, centred horizontally.
			pPointLst.Add(new Point(pRectangle.Left + pRectangle.Width / 2, pRectangle.Top + pRectangle.Height / 3));
			pPointLst.Add(new Point(pRectangle.Left + pRectangle.Width, pRectangle.Top));
			pPath.AddLines(pPointLst.ToArray());
			pGraphics.DrawPath(pPen, pPath);
			}

		/// <summary>向上箭头的路径</summary>
		protected override GraphicsPath GetUpArrowPath(Rectangle pRectangle, bool pRect)
			{
			GraphicsPath pResult = new GraphicsPath();
			List<Point> pArrowPoints = new List<Point>();

			// The head takes one fifth of the height and the shaft spans the middle three fifths
			// of the width. For Width 50 and Height 100, the head base is at Top+20 and the shaft
			// runs from Left+10 to Left+40.
			int pArrowSize = 5;

			int left = pRectangle.Left;
			int top = pRectangle.Top;
			int width = pRectangle.Width;
			int height = pRectangle.Height;
			int topPos = top + height / pArrowSize;
			if (pRect)
				{
				// When pRect is true, the head base is pushed 2 px further down.
				topPos += 2;
				}
			// The eight points trace the arrow clockwise from the tip and end back at the tip,
			// which closes the outline.
			pArrowPoints.Add(new Point(left + width / 2, top));
			pArrowPoints.Add(new Point(left + width, topPos));
			pArrowPoints.Add(new Point(left + width * (pArrowSize - 1) / pArrowSize, topPos));
			pArrowPoints.Add(new Point(left + width * (pArrowSize - 1) / pArrowSize, top + height));
			pArrowPoints.Add(new Point(left + width / pArrowSize, top + height));
			pArrowPoints.Add(new Point(left + width / pArrowSize, topPos));
			pArrowPoints.Add(new Point(left, topPos));
			pArrowPoints.Add(new Point(left + width / 2, top));
			pResult.AddLines(pArrowPoints.ToArray());
			return pResult;
			}

		/// <summary>向上箭头</summary>
		private void DrawUpArrow(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// pRect is false here, so the drawn shape uses the unadjusted head base.
			GraphicsPath pPath = GetUpArrowPath(pRectangle, false);
			pGraphics.FillPath(pBrush, pPath);
			pGraphics.DrawPath(pPen, pPath);
			}

		/// <summary>向下箭头的路径</summary>
		protected override GraphicsPath GetDownArrowPath(Rectangle pRectangle, bool pRect)
			{
			GraphicsPath pResult = new GraphicsPath();
			List<Point> pArrowPoints = new List<Point>();

			int pArrowSize = 5;

			int left = pRectangle.Left;
			int top = pRectangle.Top;
			int width = pRectangle.Width;
			int height = pRectangle.Height;
			// This mirrors the up arrow. The head base sits at four fifths of the height, so for
			// Height 100 it is at Top+80. With pRect true, it moves 2 px up.
			int topPos = top + height * (pArrowSize - 1) / pArrowSize;
			if (pRect)
				{
				topPos -= 2;
				}
			// The points run from the bottom tip, across the head base and up round the shaft,
			// then back to the tip.
			pArrowPoints.Add(new Point(left + width / 2, top + height));
			pArrowPoints.Add(new Point(left, topPos));
			pArrowPoints.Add(new Point(left + width / pArrowSize, topPos));
			pArrowPoints.Add(new Point(left + width / pArrowSize, top));
			pArrowPoints.Add(new Point(left + width * (pArrowSize - 1) / pArrowSize, top));
			pArrowPoints.Add(new Point(left + width * (pArrowSize - 1) / pArrowSize, topPos));
			pArrowPoints.Add(new Point(left + width, topPos));
			pArrowPoints.Add(new Point(left + width / 2, top + height));
			pResult.AddLines(pArrowPoints.ToArray());
			return pResult;
			}

		/// <summary>向下箭头</summary>
		private void DrawDownArrow(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			GraphicsPath pPath = GetDownArrowPath(pRectangle, false);
			pGraphics.FillPath(pBrush, pPath);
			pGraphics.DrawPath(pPen, pPath);
			}

		/// <summary>向左箭头的路径</summary>
		protected override GraphicsPath GetLeftArrowPath(Rectangle pRectangle, bool pRect)
			{
			GraphicsPath pResult = new GraphicsPath();
			List<Point> pArrowPoints = new List<Point>();

			int pArrowSize = 5;

			int left = pRectangle.Left;
			int top = pRectangle.Top;
			int width = pRectangle.Width;
			int height = pRectangle.Height;
			// The head occupies the left fifth of the width and the shaft spans the middle three
			// fifths of the height. For Width 100 and Height 50, the head base is at Left+20 and
			// the shaft runs from Top+10 to Top+40.
			int leftPos = left + width / pArrowSize;
			if (pRect)
				{
				leftPos += 2;
				}
			// The outline starts and ends at the left tip, which is vertically centred.
			pArrowPoints.Add(new Point(left, top + height / 2));
			pArrowPoints.Add(new Point(leftPos, top));
			pArrowPoints.Add(new Point(leftPos, top + height / pArrowSize));
			pArrowPoints.Add(new Point(left + width, top + height / pArrowSize));
			pArrowPoints.Add(new Point(left + width, top + height * (pArrowSize - 1) / pArrowSize));
			pArrowPoints.Add(new Point(leftPos, top + height * (pArrowSize - 1) / pArrowSize));
			pArrowPoints.Add(new Point(leftPos, top + height));
			pArrowPoints.Add(new Point(left, top + height / 2));
			pResult.AddLines(pArrowPoints.ToArray());
			return pResult;
			}

		/// <summary>向左箭头</summary>
		private void DrawLeftArrow(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			GraphicsPath pPath = GetLeftArrowPath(pRectangle, false);
			pGraphics.FillPath(pBrush, pPath);
			pGraphics.DrawPath(pPen, pPath);
			}

		/// <summary>向右箭头的路径</summary>
		protected override GraphicsPath GetRightArrowPath(Rectangle pRectangle, bool pRect)
			{
			GraphicsPath pResult = new GraphicsPath();
			List<Point> pArrowPoints = new List<Point>();

			int pArrowSize = 5;

			int left = pRectangle.Left;
			int top = pRectangle.Top;
			int width = pRectangle.Width;
			int height = pRectangle.Height;
			// The head base sits at four fifths of the width, so for Width 100 it is at Left+80.
			// With pRect true, it moves 2 px left toward the shaft.
			int rightPos = left + width * (pArrowSize - 1) / pArrowSize;
			if (pRect)
				{
				rightPos -= 2;
				}
			// The points go from the right tip down the head, along the shaft and back, mirroring
			// the left arrow.
			pArrowPoints.Add(new Point(left + width, top + height / 2));
			pArrowPoints.Add(new Point(rightPos, top + height));
			pArrowPoints.Add(new Point(rightPos, top + height * (pArrowSize - 1) / pArrowSize));
			pArrowPoints.Add(new Point(left, top + height * (pArrowSize - 1) / pArrowSize));
			pArrowPoints.Add(new Point(left, top + height / pArrowSize));
			pArrowPoints.Add(new Point(rightPos, top + height / pArrowSize));
			pArrowPoints.Add(new Point(rightPos, top));
			pArrowPoints.Add(new Point(left + width, top + height / 2));
			pResult.AddLines(pArrowPoints.ToArray());
			return pResult;
			}

		/// <summary>向右箭头</summary>
		private void DrawRightArrow(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			GraphicsPath pPath = GetRightArrowPath(pRectangle, false);
			pGraphics.FillPath(pBrush, pPath);
			pGraphics.DrawPath(pPen, pPath);
			}

		/// <summary>数据存储外形，只画上下两条边</summary>
		private void DrawDataStore(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			pGraphics.FillRectangle(pBrush, GetFillRectangle(pRectangle, pobjControl));
			pGraphics.DrawLine(pPen, new Point(pRectangle.Left, pRectangle.Top), new Point(pRectangle.Right, pRectangle.Top));
			pGraphics.DrawLine(pPen, new Point(pRectangle.Left, pRectangle.Bottom), new Point(pRectangle.Right, pRectangle.Bottom));
			}

		/// <summary>按方向绘制的块外形</summary>
		private void DrawBlock(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// GetOrientationPath is called twice, once to get the fill path and once to get the
			// stroke path.
			pGraphics.FillPath(pBrush, GetOrientationPath(pGraphics, pobjControl, pRectangle));
			pGraphics.DrawPath(pPen, GetOrientationPath(pGraphics, pobjControl, pRectangle));
			}

		/// <summary>左边带尖角的标签路径</summary>
		protected override GraphicsPath GetLeftTagPath(Rectangle pRectangle, bool pRect)
			{
			GraphicsPath pResult = new GraphicsPath();
			int left = pRectangle.Left;
			int top = pRectangle.Top;
			int width = pRectangle.Width;
			int height = pRectangle.Height;
			// The pointed end is a fifth of the width, capped at 20 px. Width 60 gives 12 and
			// Width 200 gives 20.
			int iTip = width / 5;
			if (iTip > 20)
				{
				iTip = 20;
				}
			// When pRect is true, the tip shrinks by 1 px and the shape grows 1 px to the left.
			// Its right edge stays at Left+Width.
			if (pRect)
				{
				iTip--;
				left--;
				width++;
				}
			List<Point> pTagPoints = new List<Point>();
			// The path starts and ends at the left point, halfway down.
			pTagPoints.Add(new Point(left, top + height / 2));
			pTagPoints.Add(new Point(left + iTip, top + height));
			pTagPoints.Add(new Point(left + width, top + height));
			pTagPoints.Add(new Point(left + width, top));
			pTagPoints.Add(new Point(left + iTip, top));
			pTagPoints.Add(new Point(left, top + height / 2));
			pResult.AddLines(pTagPoints.ToArray());
			return pResult;
			}

		/// <summary>左边带尖角的标签</summary>
		private void DrawLeftTag(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			GraphicsPath pPath = GetLeftTagPath(pRectangle, false);
			pGraphics.FillPath(pBrush, pPath);
			pGraphics.DrawPath(pPen, pPath);
			}

		/// <summary>右边带尖角的标签路径</summary>
		protected override GraphicsPath GetRightTagPath(Rectangle pRectangle, bool pRect)
			{
			GraphicsPath pResult = new GraphicsPath();
			int left = pRectangle.Left;
			int top = pRectangle.Top;
			int width = pRectangle.Width;
			int height = pRectangle.Height;
			// The tip length follows the same rule as the left tag: a fifth of the width, at most
			// 20 px.
			int iTip = width / 5;
			if (iTip > 20)
				{
				iTip = 20;
				}
			// When pRect is true, the tip shrinks by 1 px and the shape grows 1 px to the right.
			if (pRect)
				{
				iTip--;
				width++;
				}
			List<Point> pTagPoints = new List<Point>();
			pTagPoints.Add(new Point(left, top));
			pTagPoints.Add(new Point(left + width - iTip, top));
			pTagPoints.Add(new Point(left + width, top + height / 2));
			pTagPoints.Add(new Point(left + width - iTip, top + height));
			pTagPoints.Add(new Point(left, top + height));
			pTagPoints.Add(new Point(left, top));
			pResult.AddLines(pTagPoints.ToArray());
			return pResult;
			}

		/// <summary>右边带尖角的标签</summary>
		private void DrawRightTag(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			GraphicsPath pPath = GetRightTagPath(pRectangle, false);
			pGraphics.FillPath(pBrush, pPath);
			pGraphics.DrawPath(pPen, pPath);
			}

		/// <summary>带标签页的包外形</summary>
		private void DBC_DrawPackage(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			int left = pRectangle.Left;
			int top = pRectangle.Top;
			int width = pRectangle.Width;
			// The tab is 50x18 at the top-left corner, clipped to the control's size, and the body
			// starts 18 px below the top.
			int h9 = 18;
			int w0 = 50;
			Rectangle pUpRect = new Rectangle(left, top, Math.Min(w0, width), Math.Min(h9, pRectangle.Height));
			pGraphics.FillRectangle(pBrush, pUpRect);
			pGraphics.DrawRectangle(pPen, pUpRect);
			// The body's top is at Top+18 even when the tab was clipped to a shorter height.
			pUpRect = new Rectangle(left, top + h9, width, pRectangle.Height - h9);
			pGraphics.FillRectangle(pBrush, pUpRect);
			pGraphics.DrawRectangle(pPen, pUpRect);
			}

		/// <summary>带标题栏的门户框外形</summary>
		private void DBC_DrawPortletFrame(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			pGraphics.FillRectangle(pBrush, GetFillRectangle(pRectangle, pobjControl));

			int left = pRectangle.Left;
			int top = pRectangle.Top;
			int width = pRectangle.Width;
			int height = pRectangle.Height;
			int h9 = 18;
			// The title bar outline is 18 px tall, or the full height if the control is shorter,
			// and the content box starts 18 px below the top.
			pGraphics.DrawRectangle(pPen, new Rectangle(left, top, width, Math.Min(h9, height)));
			pGraphics.DrawRectangle(pPen, new Rectangle(left, top + h9, width, height - h9));
			}

		/// <summary>组件外形，右上角带组件图标</summary>
		private void DrawComponent(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			pGraphics.FillRectangle(pBrush, GetFillRectangle(pRectangle, pobjControl));

			int left = pRectangle.Left;
			int top = pRectangle.Top;
			int width = pRectangle.Width;
			// The icon is placed at fixed offsets from the right edge. The 15x21 body starts 23 px
			// in from the right. The two 15x5 tabs start 30 px in, at Top+12 and Top+20, so they
			// overlap the body's left side.
			Rectangle pBodyRect = new Rectangle(left + width - 23, top + 8, 15, 21);
			Rectangle pUpperTab = new Rectangle(left + width - 30, top + 12, 15, 5);
			Rectangle pLowerTab = new Rectangle(left + width - 30, top + 20, 15, 5);
			pGraphics.FillRectangle(Brushes.White, pBodyRect);
			pGraphics.DrawRectangle(Pens.Black, pBodyRect);
			pGraphics.FillRectangle(Brushes.White, pUpperTab);
			pGraphics.DrawRectangle(Pens.Black, pUpperTab);
			pGraphics.FillRectangle(Brushes.White, pLowerTab);
			pGraphics.DrawRectangle(Pens.Black, pLowerTab);
			// The outline is drawn last, so it stays on top of the fill and the icon.
			pGraphics.DrawRectangle(pPen, pRectangle);
			}

		/// <summary>窗体标准控件的预览</summary>
		private void DrawFormControl(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// Every form control type gets the same base fill first, and then its own imitation of
			// the standard control.
			pGraphics.FillRectangle(pBrush, GetFillRectangle(pRectangle, pobjControl));
			DesignControlEnum pShapeType = pobjControl.GetDesignControlType();
			switch (pShapeType)
				{
				case DesignControlEnum.CtlLabel:
					// A label gets a solid border in the pen's colour, while text-like types use a
					// grey inset border.
					ControlPaint.DrawBorder(pGraphics, pRectangle, pPen.Color, ButtonBorderStyle.Solid);
					break;
				case DesignControlEnum.CtlTextBox:
					ControlPaint.DrawBorder(pGraphics, pRectangle, System.Drawing.Color.Gray, ButtonBorderStyle.Inset);
					break;
				case DesignControlEnum.CtlPanel:
					// 三维背景
					ControlPaint.DrawBorder3D(pGraphics, pRectangle, Border3DStyle.Raised, Border3DSide.All);
					// The inner fill stays clear of the raised 3D edge by the border width plus 1
					// px on each side. With a border width of 2, it starts at an offset of 3 and
					// is 7 px narrower and shorter.
					int iDis = pobjControl.GetBorderWidth();
					Rectangle newRec = new Rectangle(pRectangle.X + iDis + 1, pRectangle.Y + iDis + 1, pRectangle.Width - iDis * 2 - 3, pRectangle.Height - iDis * 2 - 3);
					pGraphics.FillRectangle(pBrush, newRec);
					break;
				case DesignControlEnum.CtlRadioButton:
					// The 14x14 glyph sits 3 px in from the left and 2 px down from the top.
					// DrawShape shifts the text 14 px right to make room for it.
					Rectangle shapeRadioRec = new Rectangle(pRectangle.Left + 3, pRectangle.Top + 3 - 1, 14, 14);
					ControlPaint.DrawRadioButton(pGraphics, shapeRadioRec, ButtonState.Normal);
					break;
				case DesignControlEnum.CtlCheckBox:
					Rectangle shapeCheckRec = new Rectangle(pRectangle.Left + 3, pRectangle.Top + 3 - 1, 14, 14);
					ControlPaint.DrawCheckBox(pGraphics, shapeCheckRec, ButtonState.Normal);
					break;
				case DesignControlEnum.CtlComboBox:
					// The last 18 px on the right hold the drop-down button, and the inset border
					// covers the rest.
					Rectangle comboRec = new Rectangle(pRectangle.X, pRectangle.Y, pRectangle.Width - 18, pRectangle.Height);
					ControlPaint.DrawBorder(pGraphics, comboRec, System.Drawing.Color.Gray, ButtonBorderStyle.Inset);
					comboRec = new Rectangle(pRectangle.X + pRectangle.Width - 18, pRectangle.Y, 18, pRectangle.Height);
					ControlPaint.DrawComboButton(pGraphics, comboRec, ButtonState.Normal);
					break;
				case DesignControlEnum.CtlCaptionPanel:
					// A 20 px dark blue title strip is painted 2 px narrower than the control, and
					// then the inset border is drawn round the whole area.
					pGraphics.FillRectangle(System.Drawing.Brushes.DarkBlue, new Rectangle(pRectangle.X, pRectangle.Y, pRectangle.Width - 2, 20));
					ControlPaint.DrawBorder(pGraphics, pRectangle, System.Drawing.Color.Gray, ButtonBorderStyle.Inset);
					break;
				case DesignControlEnum.CtlTreeView:		// 树型控件
					ControlPaint.DrawBorder(pGraphics, pRectangle, System.Drawing.Color.Gray, ButtonBorderStyle.Inset);
					// Three sample nodes are drawn 15 px apart. Each has a 10x10 box with a plus
					// sign made from a 5x1 and a 1x5 rectangle, and the text "Node1" to its right.
					for (int i = 0; i < 3; i++)
						{
						int top = i * 15;
						ControlPaint.DrawFocusRectangle(pGraphics, new Rectangle(pRectangle.Left + 5, pRectangle.Top + 5 + top, 10, 10));
						pGraphics.DrawRectangle(Pens.Black, new Rectangle(pRectangle.Left + 7, pRectangle.Top + 9 + top, 5, 1));
						pGraphics.DrawRectangle(Pens.Black, new Rectangle(pRectangle.Left + 9, pRectangle.Top + 7 + top, 1, 5));
						pGraphics.DrawString("Node1", pobjControl.GetFont(), System.Drawing.Brushes.Black, new PointF(pRectangle.Left + 20, pRectangle.Top + 5 + top));
						}
					break;
				case DesignControlEnum.CtlDataGridView:
					// The number of dark blue column bars is (Width / 16) * 2 / 3 in integer
					// arithmetic. For Width 160, that is 10 * 2 / 3 = 6 bars, each 13 px wide on a
					// 16 px pitch.
					for (int i = 0; i < pRectangle.Width / 16 * 2 / 3; i++)
						{
						pGraphics.FillRectangle(System.Drawing.Brushes.DarkBlue, new Rectangle(pRectangle.Left + i * 16, pRectangle.Top + 1, 13, pRectangle.Height - 3));
						}
					ControlPaint.DrawBorder(pGraphics, pRectangle, pPen.Color, ButtonBorderStyle.Solid);
					break;
				case DesignControlEnum.CtlTable:
					{
					// The dashed outline marks the table's bounds only in design mode. In preview
					// mode, the grid lines drawn below are the only edges.
					if (!pobjControl.IsPreviewMode)
						{
						ControlPaint.DrawBorder(pGraphics, pRectangle, System.Drawing.Color.Gray, ButtonBorderStyle.Dashed);
						}
					int x = pRectangle.Left;
					int right = pRectangle.Left;
					int top = pRectangle.Top;
					int bottom = pRectangle.Top;
					// The table's right and bottom edges are the sums of the column widths and row
					// heights, clipped to the control's rectangle. Columns of 40 and 60 in an 80
					// px control give right = Left+80.
					DesignDataSet.TCtlTableColumnObjRow[] aDbColumns = MainBuffer.GetTableColumnRows(pobjControl.ObjectId);
					foreach (DesignDataSet.TCtlTableColumnObjRow pDbColumn in aDbColumns)
						{
						right += pDbColumn.Width;
						}
					right = Math.Min(right, pRectangle.Left + pRectangle.Width);

					DesignDataSet.TCtlTableRowObjRow[] aDbTableRows = MainBuffer.GetTableRowRows(pobjControl.ObjectId);
					foreach (DesignDataSet.TCtlTableRowObjRow pDbTableRow in aDbTableRows)
						{
						bottom += pDbTableRow.Height;
						}
					bottom = Math.Min(bottom, pRectangle.Top + pRectangle.Height);

					// Columns whose colour is not the light yellow from MainBuffer are filled down
					// to the table's bottom. Columns in that light yellow are left as the base
					// fill.
					foreach (DesignDataSet.TCtlTableColumnObjRow pDbColumn in aDbColumns)
						{
						if (System.Drawing.ColorTranslator.FromHtml(pDbColumn.BackColor) != MainBuffer.clLightYellow)
							{
							pGraphics.FillRectangle(new SolidBrush(System.Drawing.ColorTranslator.FromHtml(pDbColumn.BackColor)),
								new Rectangle(x, pRectangle.Top, pDbColumn.Width, bottom - pRectangle.Top));
							}

						x += pDbColumn.Width;
						}
					// The first column is painted again with its own colour even when that colour
					// is light yellow, so it always shows its colour.
					if (aDbColumns.Length > 0)
						{
						pGraphics.FillRectangle(new SolidBrush(System.Drawing.ColorTranslator.FromHtml(aDbColumns[0].BackColor)),
							new Rectangle(pRectangle.Left, pRectangle.Top, aDbColumns[0].Width, bottom - pRectangle.Top));
						}

					// Row fills come after the column fills, so a coloured row paints over the
					// columns it crosses. The first row is repainted with its colour at the end,
					// in the same way as the first column.
					foreach (DesignDataSet.TCtlTableRowObjRow pDbRow in aDbTableRows)
						{
						if (System.Drawing.ColorTranslator.FromHtml(pDbRow.BackColor) != MainBuffer.clLightYellow)
							{
							pGraphics.FillRectangle(new SolidBrush(System.Drawing.ColorTranslator.FromHtml(pDbRow.BackColor)),
								new Rectangle(pRectangle.Left, top, right - pRectangle.Left, pDbRow.Height));
							}
						top += pDbRow.Height;
						}
					if (aDbTableRows.Length > 0)
						{
						pGraphics.FillRectangle(new SolidBrush(System.Drawing.ColorTranslator.FromHtml(aDbTableRows[0].BackColor)),
							new Rectangle(pRectangle.Left, pRectangle.Top, right - pRectangle.Left, aDbTableRows[0].Height));
						}

					// A vertical line is drawn at the left edge of each column, and one more is
					// drawn after the loop at the last column's right edge. The x position keeps
					// adding the full column widths, without the clipping used for right.
					x = pRectangle.Left;
					foreach (DesignDataSet.TCtlTableColumnObjRow pDbColumn in aDbColumns)
						{
						pGraphics.DrawLine(pPen, new Point(x, pRectangle.Top), new Point(x, bottom));
						x += pDbColumn.Width;
						}
					if (aDbColumns.Length > 0)
						{
						pGraphics.DrawLine(pPen, new Point(x, pRectangle.Top), new Point(x, bottom));
						}

					// Horizontal lines follow the same pattern: one at the top of each row, and a
					// final one below the last row.
					top = pRectangle.Top;
					foreach (DesignDataSet.TCtlTableRowObjRow pDbRow in aDbTableRows)
						{
						pGraphics.DrawLine(pPen, new Point(pRectangle.Left, top), new Point(right, top));
						top += pDbRow.Height;
						}
					if (aDbTableRows.Length > 0)
						{
						pGraphics.DrawLine(pPen, new Point(pRectangle.Left, top), new Point(right, top));
						}
					}
					break;
				case DesignControlEnum.CtlContainer:
					// A 50% light grey and white hatch covers the control to suggest an empty
					// scroll area.
					HatchBrush pHatchBrush = new HatchBrush(HatchStyle.Percent50, System.Drawing.Color.LightGray, System.Drawing.Color.White);
					pGraphics.FillRectangle(pHatchBrush, pRectangle);

					int iSize;
					Rectangle iUp;
					Rectangle iDown;
					// A control taller than wide gets vertical scroll buttons. Otherwise,
					// including a square, it gets horizontal ones.
					if (pRectangle.Height > pRectangle.Width)    // 按照上下来画
						{
						// Buttons are a fifth of the height, at most 18 px. For Height 200, the up
						// arrow is at the top, a plain thumb button lies just below it and the
						// down arrow is at the bottom, each 18 px tall.
						iSize = Math.Min(pRectangle.Height / 5, 18);
						iUp = new Rectangle(pRectangle.X, pRectangle.Y, pRectangle.Width, iSize);
						System.Windows.Forms.ControlPaint.DrawScrollButton(pGraphics, iUp, ScrollButton.Up, ButtonState.Normal);
						System.Windows.Forms.ControlPaint.DrawButton(pGraphics, iUp.X, iUp.Y + iSize, iUp.Width, iSize, ButtonState.Normal);
						iDown = new Rectangle(pRectangle.X, pRectangle.Y + pRectangle.Height - iSize, pRectangle.Width, iSize);
						System.Windows.Forms.ControlPaint.DrawScrollButton(pGraphics, iDown, ScrollButton.Down, ButtonState.Normal);
						}
					else
						{
						// The horizontal case mirrors the vertical one across the width. The left
						// arrow, the thumb button next to it and the right arrow are each
						// min(Width / 5, 18) px wide.
						iSize = Math.Min(pRectangle.Width / 5, 18);
						Rectangle iLeft = new Rectangle(pRectangle.X, pRectangle.Y, iSize, pRectangle.Height);
						System.Windows.Forms.ControlPaint.DrawScrollButton(pGraphics, iLeft, ScrollButton.Left, ButtonState.Normal);
						System.Windows.Forms.ControlPaint.DrawButton(pGraphics, iLeft.X + iSize, iLeft.Y, iSize, iLeft.Height, ButtonState.Normal);
						Rectangle iRect = new Rectangle(pRectangle.X + pRectangle.Width - iSize, pRectangle.Y, iSize, pRectangle.Height);
						System.Windows.Forms.ControlPaint.DrawScrollButton(pGraphics, iRect, ScrollButton.Right, ButtonState.Normal);
						}
					break;
				}
			}

		/// <summary>带横线的文档外形</summary>
		private void DrawDocument(Graphics pGraphics,
																	DesignControl pobjControl,
																	Rectangle pRectangle, Pen pPen, Brush pBrush)
			{
			// The outline matches the folded note shape. A negative width is treated as 1 so the
			// fold points stay to the right of Left.
			int width = pRectangle.Width;
			if (width < 0)
				{
				width = 1;
				}
			GraphicsPath pPath = new GraphicsPath();
			List<Point> pPointLst = new List<Point>();
			pPointLst.Add(new Point(pRectangle.Left + width - 10, pRectangle.Top));
			pPointLst.Add(new Point(pRectangle.Left, pRectangle.Top));
			pPointLst.Add(new Point(pRectangle.Left, pRectangle.Top + pRectangle.Height));
			pPointLst.Add(new Point(pRectangle.Left + width, pRectangle.Top + pRectangle.Height));
			pPointLst.Add(new Point(pRectangle.Left + width, pRectangle.Top + pRectangle.Height));
			pPointLst.Add(new Point(pRectangle.Left + width, pRectangle.Top + 10));
			pPointLst.Add(new Point(pRectangle.Left + width - 10, pRectangle.Top));
			pPointLst.Add(new Point(pRectangle.Left + width - 10, pRectangle.Top + 10));
			pPointLst.Add(new Point(pRectangle.Left + width, pRectangle.Top + 10));
			pPath.AddLines(pPointLst.ToArray());
			pGraphics.FillPath(pBrush, pPath);
			pGraphics.DrawPath(pPen, pPath);

			// The text lines are inset by a tenth of the width, or at least 5 px, on each side.
			// For Width 100, they run from Left+10 to Right−10.
			int lineStart = System.Math.Max(5, pRectangle.Width / 10);
			int l = pRectangle.Left + lineStart;
			int r = pRectangle.Right - lineStart;

			if (r > l)
				{
				// Lines start at 20 px below the top and repeat every 10 px while i stays below
				// Height / 10. For Height 60, lines are drawn at Top+20, 30, 40 and 50. No lines
				// are drawn when the inset leaves no width.
				for (int i = 2; i < pRectangle.Height / 10; i++)
					{
					pGraphics.DrawLine(pPen, new Point(l, pRectangle.Top + 10 * i), new Point(r, pRectangle.Top + 10 * i));
					}
				}
			}

		/// <summary>绘制控件的显示文字</summary>
		protected override void DrawShape(Graphics pGraphics, DesignControl pobjControl, Rectangle pRectangle)
			{
			// The text box is inset 3 px on each side, with width and height kept at 3 px or more.
			// For a 100x40 control, the box is 94x34 at (Left+3, Top+3).
			int d = 3;
			int width = pRectangle.Width - d * 2;
			if (width < d)
				{
				width = d;
				}

			int height = pRectangle.Height - d * 2;
			if (height < d)
				{
				height = d;
				}
			string pDisplayCodeShow = pobjControl.GetDisplayText();

			DesignControlEnum pShape = pobjControl.GetDesignControlType();

			Rectangle newRec;
			// Some shapes move the text away from what they draw. Radio and check boxes skip the
			// 14 px glyph. Screen keeps the text inside the monitor face. The Dbc shapes start the
			// text below their 18 px title strip.
			switch (pShape)
			{
				case DesignControlEnum.CtlRadioButton:
				case DesignControlEnum.CtlCheckBox:
					newRec = new Rectangle(pRectangle.Left + d + 14, pRectangle.Top + d, Math.Max(d, width - 14), height);
					break;
				case DesignControlEnum.Screen:
					// The screen's text height drops the stand's fifth of the height and is at
					// least 10 px. It is then inset 4 px on each side to match the screen face
					// drawn by DrawScreen.
					newRec = new Rectangle(pRectangle.Left + d, pRectangle.Top + d, width, Math.Max(10, height - pRectangle.Height / 5));
					newRec.Inflate(-4, -4);
					break;
				case DesignControlEnum.DbcPackage:
				case DesignControlEnum.DbcPortletFrame:
					int th = 18;
					newRec = new Rectangle(pRectangle.Left + d, pRectangle.Top + d + th, width, height - th);
					break;
				default:
					newRec = new Rectangle(pRectangle.Left + d, pRectangle.Top + d, width, height);
					break;
			}

			// Labels and panels show the code from GetShowCode. Reports and forms show the caption
			// from GetSystemFormCaption. Every other type keeps the text from GetDisplayText.
			switch (pobjControl.GetDesignControlType())
				{
				case DesignControlEnum.CtlLabel:
				case DesignControlEnum.CtlPanel:
					pDisplayCodeShow = MainBuffer.GetShowCode(pobjControl.ObjectId);
					break;
				case DesignControlEnum.Report:
				case DesignControlEnum.Form:
					pDisplayCodeShow = MainBuffer.GetSystemFormCaption(pobjControl.ObjectId);
					break;
				case DesignControlEnum.CtlTextBox:
				case DesignControlEnum.CtlRadioButton:
				case DesignControlEnum.CtlCheckBox:
				case DesignControlEnum.CtlComboBox:
				case DesignControlEnum.CtlCaptionPanel:
				case DesignControlEnum.CtlTreeView:
				case DesignControlEnum.CtlDataGridView:
				case DesignControlEnum.CtlTable:
				case DesignControlEnum.CtlContainer:
					break;
				}

			// The text is drawn with the control's font, font brush and string format into the box
			// chosen above, so wrapping and alignment follow that format.
			pGraphics.DrawString(pDisplayCodeShow, pobjControl.GetFont(), pobjControl.GetFontBrush(), newRec, pobjControl.GetStringFormat());
			}
		#endregion
		}
	}
