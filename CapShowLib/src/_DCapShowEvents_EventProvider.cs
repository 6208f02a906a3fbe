/*
 * Holds a COM object as a connection point container; Init finds the connection point for the
 * event interface with a fixed GUID and creates the sink helper list, so it must run before either
 * is used.
 */
namespace CapShowLib
{

using System;
using System.Runtime.InteropServices;
using System.Collections;

	internal sealed partial class _DCapShowEvents_EventProvider: _DCapShowEvents_Event, IDisposable
	{
    		
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
      		    global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
      		    Guid g = new Guid(new byte[] {0x21, 0x75, 0x49, 0x75, 0x12, 0x73, 0x3e, 0x4c, 0x87, 0x6d, 0x89, 0x49, 0x5a, 0x25, 0x80, 0x5c});
      		    m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}

		public _DCapShowEvents_EventProvider(object container)
		{
			// The cast throws if the object lacks this interface; null passes here and fails only
			// in Init.
			m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		public void Dispose()
		{
                    Finalize();
		    // Finalize has just run, so the runtime need not call it again.
		    GC.SuppressFinalize(this);
		}
	}
}
