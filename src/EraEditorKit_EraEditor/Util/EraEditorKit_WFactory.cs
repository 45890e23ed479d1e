/*
 * Turns a type value into a new instance, and only Table is handled.
 */
using System;

namespace EraEditorKit_EraEditor.Util {

	internal class EraEditorKit_WFactory {

		public static EraEditorKit_W GetEraEditorKit_W(EraEditorKit_WType enum_Table_or_Var) {
			
			switch (enum_Table_or_Var) {
				case EraEditorKit_WType.Table: return new EraEditorKit_WTable();
				// Any other enum value, including undefined casts, throws.
				default: throw new Exception(EraEditorKit_Messages.UnsupportedType);
			}
		}
	}
}
