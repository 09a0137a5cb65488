/*
 * Streams channel A over UDP to a loopback listener and checks the MPEG transport stream framing
 * of what arrives. The start and stop cycle runs twice, so a stopped stream must be able to start
 * again. Receive blocks on each datagram, so the listener's receive timeout decides how long a
 * missing packet takes to fail.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace app_2253_demo_csharp.Tests
{
    public class UdpStreamTests
    {
        /// <summary>
        /// Checks that each datagram is whole 188-byte packets with sync bytes and a continuity
        /// counter that counts up, and returns how many arrived.
        /// </summary>
        private static int Receive(UdpClient listener, int datagrams)
        {
            IPEndPoint from = null;
            // -1 means no packet has been seen yet, and the counter carries across datagrams
            // within one call.
            int counter = -1;
            for (int n = 0; n < datagrams; n++)
            {
                byte[] data = listener.Receive(ref from);
                // Each datagram is at most 60,000 bytes of whole 188-byte packets; seven packets,
                // for example, make 1,316 bytes.
                Assert.True(data.Length > 0 && data.Length <= 60000 && data.Length % 188 == 0);
                for (int i = 0; i < data.Length; i += 188)
                {
                    Assert.Equal(0x47, data[i]);
                    // The low nibble of byte 3 must go up by one modulo 16, so 15 is followed by
                    // 0.
                    Assert.True(counter < 0 || (data[i + 3] & 0x0F) == ((counter + 1) & 0x0F));
                    counter = data[i + 3] & 0x0F;
                }
            }
            return datagrams;
        }

        [Fact]
        public void StreamOnA_SendsTransportStreamToTheListener_UntilStop()
        {
            using (Demo demo = new Demo())
            {
                demo.Form.rdbStreamA.Checked = true;
                Assert.Equal("H4TS", demo.Form.cmbTypeA.Text);
                Assert.Equal("127.0.0.1", demo.Form.tbIpAddress.Text);
                Assert.True(demo.Form.tbIpAddress.Visible);
                for (int run = 0; run < 2; run++)
                {
                    // Port 0 lets the system choose a free port, which is then typed into the
                    // form.
                    using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                    {
                        listener.Client.ReceiveTimeout = 5000;
                        demo.Form.tbPort.Text = ((IPEndPoint)listener.Client.LocalEndPoint).Port.ToString();

                        demo.Call("btnStartA_Click");

                        Assert.Equal(5, Receive(listener, 5));
                        Assert.True(demo.WaitFor(() => demo.Form.lblStatusA.Text == "Streaming"));

                        demo.Call("btnStopStreamA_Click");

                        Assert.True(demo.Form.btnStartA.Enabled);
                        // A short timeout drains datagrams still queued after stop.
                        listener.Client.ReceiveTimeout = 300;
                        while (listener.Available > 0)
                        {
                            Receive(listener, 1);
                        }
                        // Another receive must then time out, which shows that sending has
                        // stopped.
                        Assert.Throws<SocketException>(() => Receive(listener, 1));
                    }
                }
            }
        }
    }
}
