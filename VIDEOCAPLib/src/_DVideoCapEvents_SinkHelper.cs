/*
 * Implements the _DVideoCapEvents callback interface that the COM object calls when an event
 * fires. The event provider creates one sink per handler, fills exactly one delegate field and
 * passes the sink to Advise. Every callback method checks its own field for null, so a sink set up
 * for one event ignores the other ten. The cookie field ties the sink to its connection for
 * Unadvise.
 */
namespace VIDEOCAPLib
{
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// FHidden keeps the type out of type-library browsing. ClassInterfaceType.None generates no
    /// class interface, so COM reaches the sink only through _DVideoCapEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DVideoCapEvents_SinkHelper : _DVideoCapEvents
    {
        /// <summary>
        /// The provider sets one of these eleven delegates per sink right after Advise, and the
        /// rest stay null.
        /// </summary>
        public _DVideoCapEvents_ClickEventHandler m_ClickDelegate;
        public _DVideoCapEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DVideoCapEvents_DblClickEventHandler m_DblClickDelegate;
        public _DVideoCapEvents_CapturingEventHandler m_CapturingDelegate;
        public _DVideoCapEvents_DeviceChangeEventHandler m_DeviceChangeDelegate;
        public _DVideoCapEvents_SampleBufferEventHandler m_SampleBufferDelegate;
        public _DVideoCapEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DVideoCapEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DVideoCapEvents_CustomVideoFormatErrorEventHandler m_CustomVideoFormatErrorDelegate;
        public _DVideoCapEvents_FullScreenKeyDownEventHandler m_FullScreenKeyDownDelegate;
        public _DVideoCapEvents_FullScreenKeyUpEventHandler m_FullScreenKeyUpDelegate;
        /// <summary>
        /// The cookie Advise returned for this sink. The provider passes it to Unadvise to drop
        /// this one connection. It is zero until Advise fills it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// A null delegate means this sink belongs to another event, or its delegate has not been
        /// stored yet after Advise.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        public void MouseMove(short button, short shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(button, shift, x, y);
            }
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
            }
        }

        public void Capturing(int frameCount, int droppedCount)
        {
            if (m_CapturingDelegate != null)
            {
                m_CapturingDelegate(frameCount, droppedCount);
            }
        }

        public void DeviceChange()
        {
            if (m_DeviceChangeDelegate != null)
            {
                m_DeviceChangeDelegate();
            }
        }

        /// <summary>
        /// buffer is passed on by ref, so a handler's write to it is seen by this method's caller.
        /// </summary>
        public void SampleBuffer(short width, short height, double sampleTime, ref int buffer, int bufferLength)
        {
            if (m_SampleBufferDelegate != null)
            {
                m_SampleBufferDelegate(width, height, sampleTime, ref buffer, bufferLength);
            }
        }

        /// <summary>
        /// keyCode is passed by ref, so a handler can change the key value the caller sees after
        /// the call.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref keyCode, shift);
            }
        }

        public void KeyUp(ref short keyCode, short shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref keyCode, shift);
            }
        }

        public void CustomVideoFormatError()
        {
            if (m_CustomVideoFormatErrorDelegate != null)
            {
                m_CustomVideoFormatErrorDelegate();
            }
        }

        /// <summary>
        /// Unlike KeyDown and KeyUp, the full-screen character is passed by value, so a handler
        /// cannot change it.
        /// </summary>
        public void FullScreenKeyDown(short iChar, short iFlags)
        {
            if (m_FullScreenKeyDownDelegate != null)
            {
                m_FullScreenKeyDownDelegate(iChar, iFlags);
            }
        }

        public void FullScreenKeyUp(short iChar, short iFlags)
        {
            if (m_FullScreenKeyUpDelegate != null)
            {
                m_FullScreenKeyUpDelegate(iChar, iFlags);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, creates sinks.
        /// Every field starts cleared, matching its default value.
        /// </summary>
        internal _DVideoCapEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_CapturingDelegate = null;
            this.m_DeviceChangeDelegate = null;
            this.m_SampleBufferDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_CustomVideoFormatErrorDelegate = null;
            this.m_FullScreenKeyDownDelegate = null;
            this.m_FullScreenKeyUpDelegate = null;
        }
    }
}
