/*
 * Tests check the event plumbing of the ActiveX viewport wrapper. A mouse move on its inner
 * control reaches a managed MouseMoveEvent handler with translated arguments, and changes the
 * handler makes to its arguments flow back through the event multicaster's ref parameters.
 * ConnectionPoints implements both COM connection interfaces itself and counts lookups, advises
 * and unadvises, so the event provider's subscription lifetime can be checked without a live
 * control.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxSolraLio;
using SolraLio;
using Xunit;

namespace Avanti.Tests
{
    public class ViewportTests
    {
        [Fact]
        public void MouseMoveOverTheViewportReachesTheHandlerAndItsChangesGoBack()
        {
            Sandbox.OnOwnThread(() =>
            {
                using (AxViewport viewport = new AxViewport())
                {
                    string received = null;
                    // The handler records what it received, then writes x so the write-back can be
                    // checked.
                    viewport.MouseMoveEvent += (sender, e) => { received = e.button + " " + e.shift + " " + e.x + " " + e.y; e.x = 99; };

                    // OnMouseMove is protected, so it is invoked on the first child control by
                    // reflection; the right button arrives as 2 and shift as 0.
                    typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewport.Controls[0], new object[] { new MouseEventArgs(MouseButtons.Right, 0, 7, 9, 0) });
                    Assert.Equal("2 0 7 9", received);

                    // Locals, since MouseMove takes all four by ref.
                    short button = 1, shift = 1;
                    float x = 3, y = 4;
                    ((__Viewport)new AxViewportEventMulticaster(viewport)).MouseMove(ref button, ref shift, ref x, ref y);
                    // The 99 the handler wrote to e.x comes back out through the ref argument.
                    Assert.Equal(99, x);
                }
            });
        }

        private class ConnectionPoints : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Found counts lookups for the viewport event interface, Advised counts advises and
            /// also issues cookies 1, 2, 3, and Unadvised counts unadvises.
            /// </summary>
            public int Found, Advised, Unadvised;

            /// <summary>
            /// Only lookups by the __Viewport event interface GUID are counted; the object returns
            /// itself as the connection point.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Found += riid == typeof(__Viewport).GUID ? 1 : 0; ppCP = this; }
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++Advised; }
            public void Unadvise(int dwCookie) { Unadvised++; }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }

        [Fact]
        public void EventProviderOpensOnTheFirstAddAndReleasesWhenTheLastHelperGoes()
        {
            ConnectionPoints connectionPoints = new ConnectionPoints();
            __Viewport_Event events = new __Viewport_EventProvider(connectionPoints);
            __Viewport_ClickEventHandler click = () => { };
            __Viewport_DblClickEventHandler dblClick = () => { };

            events.Click += click;
            events.Click += click;
            events.DblClick += dblClick;
            // The three adds share one lookup but advise once each, the repeated click included.
            Assert.Equal(1, connectionPoints.Found);
            Assert.Equal(3, connectionPoints.Advised);

            events.Click -= click;
            events.DblClick -= dblClick;
            // Each remove unadvises its own add.
            Assert.Equal(2, connectionPoints.Unadvised);

            // The second add of click needs its own remove, the last of all, which unadvises it and
            // releases the connection point: a managed one is refused as no COM object.
            Assert.Throws<ArgumentException>(() => events.Click -= click);
            // The third unadvise is counted before the release throws.
            Assert.Equal(3, connectionPoints.Unadvised);
            // Its finalizer would try the same release.
            GC.SuppressFinalize(events);
        }
    }
}
