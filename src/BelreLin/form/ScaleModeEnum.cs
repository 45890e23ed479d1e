/*
 * Page-scaling choices numbered from 1, so default 0 matches none.
 */
namespace BelreLin.form {
	public enum ScaleModeEnum {
		OnePage = 1, OriginalRate = 2, WidthBase = 3 
	}
}
