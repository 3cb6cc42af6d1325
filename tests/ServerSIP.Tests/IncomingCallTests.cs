/*
 * Checks how an incoming call is routed by raising the engine's incoming-call event and matching
 * the engine calls it causes. The constructor stores a queue and a ring group before clicking
 * Start, so the server loads them, and it adds users and a room afterwards, while the server runs.
 * Each case varies the route type, the dialled number and, for line calls, the stored line
 * settings. Each then expects an accept, a reject, a join or a pickup call.
 */
using System.Collections;
using Xunit;

namespace ServerSIP.Tests
{
    public class IncomingCallTests : ServerTest
    {
        /// <summary>
        /// base(false) keeps the server stopped until the queue and ring group are stored, so Start
        /// loads them.
        /// </summary>
        public IncomingCallTests() : base(false)
        {
            cStoreQueue.AddQueue("queue1", 2, 0, new ArrayList { "alice" }, "Queue.wav", "DialTone.wav");
            cStoreRingGroup.AddGroup("ring1", 0, 0, new ArrayList { "alice" });
            Click(Main.BtnStart);
            // The first user is stored with 2 in the argument after the blocked flag and the
            // second with 1; the stealth-listen test expects the first to be accepted and the
            // second refused.
            cZalvinorUser.AddUser("alice", "pw", "3", false, 2, "", "", "");
            cZalvinorUser.AddUser("bob", "pw", "3", false, 1, "", "", "");
            cZalvinorRoom.AddRoom("room1", "800");
        }

        string Call(int nSessionId, string sCaller, int nFromPeerType, string sFromPeerName, string sDialNo, string sRouteUID, int nRouteType, string sRouteName)
        {
            // Raises the event with sCaller in both caller fields and the remaining trailing
            // fields fixed, and returns the engine calls it caused.
            return Calls(() => Raise("OnIncomingCall", nSessionId, sCaller, sCaller, sDialNo, nFromPeerType, sFromPeerName, sRouteUID, nRouteType, sRouteName, "phone", "127.0.0.1", 5062));
        }

        /// <summary>
        /// Row one: a rejected line answers 403 Forbidden. In the other rows the line's target
        /// decides the call. A room join comes before an accept with empty fields, while a queue or
        /// ring group is handed the caller id with no accept at all.
        /// </summary>
        [Theory]
        [InlineData(true, "", "", "", "", "RejectCallSession(41, 403, Forbidden)")]
        [InlineData(false, "alice", "", "", "", "AcceptCallSession(41, 5550100, 5550100, 4000, alice, , 30)")]
        [InlineData(false, "", "room1", "", "", "AddCallSessionToConferenceRoom(room1, 41)\nAcceptCallSession(41, , , , , , 30)")]
        [InlineData(false, "", "", "queue1", "", "AddCallSessionToQueue(queue1, 5550100, 5550100, 41, 30)")]
        [InlineData(false, "", "", "", "ring1", "AddCallSessionToRingGroup(ring1, 5550100, 5550100, 41)")]
        public void LineCallFollowsTheLineSettings(bool bRejected, string sToPeerName, string sRoomName, string sQueueName, string sRingGroupName, string sExpected)
        {
            cZalvinorLine.AddLine("line1", 0, "trunk", "pw", "sip.example", 5060, "3", false, sToPeerName, bRejected, sRoomName, sQueueName, sRingGroupName);
            string sCalls = Call(41, "5550100", cZalvinorServerCOM.ZALVINOR_PEER_TYPE_LINE, "line1", "4000", "", cZalvinorServerCOM.ZALVINOR_ROUTE_TYPE_LINE, "line1");
            // Equality with a single trailing newline means routing made exactly the listed calls
            // and nothing more.
            Assert.Equal(sExpected + "\n", sCalls.Replace("\r", ""));
        }

        [Fact]
        public void RoomCallIsAnsweredOrRefusedWhenTheJoinFails()
        {
            // room1 exists, so the join succeeds and the call is accepted. room2 was never added,
            // so the join fails and the call is rejected with 404 and no accept.
            Assert.Contains("AcceptCallSession(42, ", Call(42, "bob", 0, "bob", "800", "800", cZalvinorServerCOM.ZALVINOR_ROUTE_TYPE_ROOM, "room1"));
            string sCalls = Call(43, "bob", 0, "bob", "801", "801", cZalvinorServerCOM.ZALVINOR_ROUTE_TYPE_ROOM, "room2");
            Assert.Contains("RejectCallSession(43, 404, Not Found)", sCalls);
            Assert.DoesNotContain("AcceptCallSession", sCalls);
        }

        [Fact]
        public void StealthListenAcceptsAdminsWithMusicAndRefusesOthers()
        {
            string sCalls = Call(44, "alice", 0, "alice", "*0", "*0", cZalvinorServerCOM.ZALVINOR_ROUTE_TYPE_STEALTH_LISTEN, "");
            Assert.Contains("AcceptCallSession(44, alice, alice, *0, , *0, 30)", sCalls);
            Assert.Contains("AdjustCallSessionVoiceType(44, -1, 2)", sCalls);
            // Only the first two arguments of the wave call are matched; the accepted caller also
            // has its voice type adjusted.
            Assert.Contains("PlayWaveStartToCallSession(44, 0, ", sCalls);

            Assert.Contains("RejectCallSession(45, 403, Forbidden)", Call(45, "bob", 0, "bob", "*0", "*0", cZalvinorServerCOM.ZALVINOR_ROUTE_TYPE_STEALTH_LISTEN, ""));
        }

        [Fact]
        public void UserRouteCallIsConnected()
        {
            Assert.Contains("AcceptCallSession(46, bob, bob, alice, alice, alice, 30)", Call(46, "bob", 0, "bob", "alice", "alice", cZalvinorServerCOM.ZALVINOR_ROUTE_TYPE_USER, "alice"));
        }

        [Fact]
        public void PickupDialPicksUpTheDialledLoginsCall()
        {
            // Both logins are in the pickup group; the dialled text after the #5# prefix names the
            // login whose call is picked up.
            cZalvinorPickUpGroup.AddCallPickUpGroup("pick1", new ArrayList { "alice", "bob" });
            Assert.Contains("PickUpCall(47, alice)", Call(47, "bob", 0, "bob", "#5#alice", "#5#", cZalvinorServerCOM.ZALVINOR_ROUTE_TYPE_CALL_PICKUP, ""));
        }

        [Fact]
        public void CallOnAnUnhandledRouteTypeIsRefused()
        {
            // Call park has no handler for incoming calls, so it falls through to the 404 reject.
            Assert.Contains("RejectCallSession(48, 404, Not Found)", Call(48, "bob", 0, "bob", "700", "700", cZalvinorServerCOM.ZALVINOR_ROUTE_TYPE_CALL_PARK, ""));
        }
    }
}
