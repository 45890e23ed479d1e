/*
 * Draws a report item in a fixed order: Draw calls SafeDraw, which sets the smoothing mode from
 * DrawingHelper, runs Paint, and hands any exception to DrawingHelper.HandleException. Paint picks
 * design or runtime drawing from the context's IsDesignMode flag, then draws the overlay.
 */
namespace Report
{
	public abstract class DrawableItem : ReportItemBase
	{
		public DrawableItem()
		{
		}

	    public void Draw(System.Drawing.Graphics pGraphics, DrawContext pobjContext)
		{
            SafeDraw( pGraphics, pobjContext );
		}

		protected void SafeDraw(System.Drawing.Graphics pGraphics, DrawContext pobjContext)
		{
			try
			{
				// Set before Paint so every subclass drawing uses this smoothing mode.
				pGraphics.SmoothingMode = DrawingHelper.GetSmoothingMode();
                Paint(pGraphics, pobjContext);
			}
			catch (System.Exception e)
			{
                DrawingHelper.HandleException(e);
			}
		}

		public virtual void Paint(System.Drawing.Graphics pGraphics, DrawContext pobjContext)
        {
            if (pobjContext.IsDesignMode)
            {
                DrawDesign(pGraphics, pobjContext);
            }
            else
            {
                DrawRuntime(pGraphics, pobjContext);
            }
            // Runs in both modes and after the main drawing, so the overlay lands on top.
            DrawOverlay(pGraphics, pobjContext);
		}

		protected abstract void DrawOverlay(System.Drawing.Graphics pGraphics, DrawContext pobjContext);

		public abstract void DrawDesign(System.Drawing.Graphics pGraphics, DrawContext pobjContext);

		public abstract void DrawRuntime(System.Drawing.Graphics pGraphics, DrawContext pobjContext);
    }
}
