/*
 * Event data that pairs a navigation kind with a selected path, both set by the constructor.
 */
using System;

namespace MibeLia
{

	public class NaviSelected_EventArgs : EventArgs
	{
		public NaviSelected_Enum NaviType;
		public string SelectedPath = "";

		public NaviSelected_EventArgs(NaviSelected_Enum pobjNaviType, string pstrSelectedPath)
		{
			NaviType = pobjNaviType;
			SelectedPath = pstrSelectedPath;
		}
	}
}
