namespace CapShowLib
{

using System.Runtime.InteropServices;

	internal sealed partial class _DCapShowEvents_EventProvider
	{
		// Unadvises every sink and releases the connection point.
		public void Finalize()
		{
			if (m_ConnectionPoint == null)
				return;
			foreach (_DCapShowEvents_SinkHelper sink in m_aEventSinkHelpers)
				m_ConnectionPoint.Unadvise(sink.m_dwCookie);
			Marshal.ReleaseComObject(m_ConnectionPoint);
			// Clearing the field makes a second call return early at the null check above.
			m_ConnectionPoint = null;
		}
	}
}
