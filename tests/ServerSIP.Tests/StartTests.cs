/*
 * Checks the Start button against a filled store and against failures. The first test stores one
 * of each kind of entry, starts the server and matches each engine call the start makes, then
 * stops it again. The second makes two start attempts fail: one because the listen port is already
 * taken, one because a music file is missing. Each time the server must stay uninitialized, the
 * button must still read Start, and the reason must appear in the status log.
 */
using System.Collections;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace ServerSIP.Tests
{
    public class StartTests : ServerTest
    {
        /// <summary>
        /// Stays stopped so each test can store its data before clicking Start.
        /// </summary>
        public StartTests() : base(false) { }

        [Fact]
        public void StartLoadsTheStoreIntoTheEngineAndStopTakesItDown()
        {
            // A port other than the default, so the listen call shows that the stored value was
            // used.
            cStoreCOMM.SetListenPortSIP(5072);
            cStoreLine.AddLine("line1", 0, "alice", "pw", "sip.example", 5060, "32", false, "", true, "", "", "");
            cStoreUser.AddUser("alice", "secret", "32", false, 1, "9", "0", "line1");
            cStoreRoom.AddRoom("room1", "800");
            cStoreCallPickUp.AddGroup("pick1", new ArrayList { "alice" });
            cStoreQueue.AddQueue("queue1", 3, 1, new ArrayList { "alice" }, "Queue.wav", "DialTone.wav");
            cStoreRingGroup.AddGroup("ring1", 1, 0, new ArrayList { "alice" });

            string sCalls = Calls(() => Click(Main.BtnStart));

            Assert.True(SIP.IsInitialized());
            Assert.Equal("Stop", Main.BtnStart.Text);
            Assert.Contains("OpenNetworkUDP(0.0.0.0, 5072)", sCalls);
            Assert.Contains("LoadMusicHold(Hold.wav)", sCalls);
            Assert.Contains("AddLine(line1, 0, alice, alice, alice, pw, sip.example, sip.example, 5060, 32)", sCalls);
            Assert.Contains("AddUser(alice, secret, 32)", sCalls);
            // The user's two prefixes become a route on the line named in its last field.
            Assert.Contains("AddLineRouteUID(line1, 9, 0)", sCalls);
            Assert.Contains("AddConferenceRoomRouteUID(room1, 800)", sCalls);
            Assert.Contains("AddCallPickUpGroupMember(pick1, alice)", sCalls);
            // The pickup route uses the #5# prefix, which the incoming-call pickup test dials.
            Assert.Contains("AddCallPickUpGroupRouteUID(#5#)", sCalls);
            Assert.Contains("AddQueueAgent(queue1, alice)", sCalls);
            Assert.Contains("SetQueueProcessMode(queue1, 3, 1)", sCalls);
            Assert.Contains("AddRingGroupAgent(ring1, alice)", sCalls);
            Assert.Contains("SetRingGroupProcessMode(ring1, 1, 0)", sCalls);
            // Lines must reach the engine before users.
            Assert.True(sCalls.IndexOf("AddLine(") < sCalls.IndexOf("AddUser("));
            Assert.Contains("Server started", StatusLog);

            sCalls = Calls(() => Click(Main.BtnStart));

            Assert.Contains("UnInitialize()", sCalls);
            Assert.False(SIP.IsInitialized());
            Assert.Equal("Start", Main.BtnStart.Text);
            Assert.Contains("Server stopped.", StatusLog);
        }

        [Fact]
        public void StartFailsWithNothingLeftUpWhenAStepFails()
        {
            // Binding port 0 lets the system pick a free UDP port, and holding that socket open
            // makes the engine's UDP listen on the same port fail.
            using (UdpClient objTaken = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
            {
                cStoreCOMM.SetListenPortSIP(((IPEndPoint)objTaken.Client.LocalEndPoint).Port);
                // Even a failed start calls UnInitialize, so nothing started before the failing
                // step stays up.
                Assert.Contains("UnInitialize()", Calls(() => Click(Main.BtnStart)));
                Assert.False(SIP.IsInitialized());
                Assert.Contains("failed to start: UDP listen", StatusLog);
            }

            // A free port again, so the missing music file is the only failing step.
            cStoreCOMM.SetListenPortSIP(5072);
            cStoreCOMM.SetMusicFiles("Missing.wav", "DialTone.wav", "Hold.wav");
            Click(Main.BtnStart);
            Assert.False(SIP.IsInitialized());
            Assert.Equal("Start", Main.BtnStart.Text);
            Assert.Contains("failed to start: music file Missing.wav", StatusLog);
        }
    }
}
