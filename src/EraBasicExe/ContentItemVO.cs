/*
 * Holds one content item's index, kind, text, tag and start point in mutable fields.
 */
namespace EraBasicExe {
	public sealed class ContentItemVO {
        public int Index;
		public ContentKind Kind = ContentKind.Default;
		public string Text = "";
		public string Tag = "";
		public System.Drawing.Point StartPosition = System.Drawing.Point.Empty;
	}
}
