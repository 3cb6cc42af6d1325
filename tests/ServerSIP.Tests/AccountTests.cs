/*
 * These tests check how the server handles user accounts, registration events, conference rooms,
 * stealth-listen events and call transfers. Each test class inherits ServerTest and calls the
 * cZalvinorUser and cZalvinorRoom objects directly, or raises engine events by name through Raise.
 * Calls records the engine calls an action makes as one string, and the tests search it for
 * expected calls. StatusLog holds the logged text, and the cStoreUser and cStoreRoom stores are
 * read back to check what was saved.
 */
using System.Collections;
using Xunit;

namespace ServerSIP.Tests
{
    public class UserTests : ServerTest
    {
        [Fact]
        public void UserIsAddedWithItsRoutesReplacedAndRemoved()
        {
            // The line "line1" is created first so that the user below can name it as its peer,
            // which leads to a line route being added.
            cZalvinorLine.AddLine("line1", 0, "trunk", "pw", "sip.example", 5060, "3", false, "", true, "", "", "");

            // The user prefix "9" and dial prefix "0" lead to the call AddLineRouteUID(line1, 9,
            // 0), and the user name becomes its own route.
            string sCalls = Calls(() => Assert.True(cZalvinorUser.AddUser("alice", "pw", "32", false, 1, "9", "0", "line1")));
            Assert.Contains("AddUser(alice, pw, 32)", sCalls);
            Assert.Contains("AddUserRouteUID(alice, alice)", sCalls);
            Assert.Contains("AddLineRouteUID(line1, 9, 0)", sCalls);
            // Every variable starts at a value different from the expected one (blocked true,
            // voice type 0, empty strings), so the assertion only passes if GetUser overwrote all
            // of them.
            string sPassword = "", sCodecs = "", sUserPrefix = "", sDialPrefix = "", sToPeerName = "";
            bool bBlocked = true;
            int nVoiceTypeId = 0;
            cStoreUser.GetUser("alice", ref sPassword, ref sCodecs, ref bBlocked, ref nVoiceTypeId, ref sUserPrefix, ref sDialPrefix, ref sToPeerName);
            Assert.Equal(new object[] { "pw", "32", false, 1, "9", "0", "line1" }, new object[] { sPassword, sCodecs, bBlocked, nVoiceTypeId, sUserPrefix, sDialPrefix, sToPeerName });

            // Adding an existing name replaces the user. The old prefix route "9" is removed, and
            // because the new prefixes are empty no line route is added. Voice type 2 makes the
            // user an admin.
            sCalls = Calls(() => Assert.True(cZalvinorUser.AddUser("alice", "pw2", "3", false, 2, "", "", "")));
            Assert.Contains("RemoveRouteUID(9)", sCalls);
            Assert.DoesNotContain("AddLineRouteUID", sCalls);
            Assert.True(cZalvinorUser.IsUserTypeAdmin("alice"));

            // Removing the user drops both the account and its name route, leaving the store empty
            // and the admin check false.
            sCalls = Calls(() => cZalvinorUser.RemoveUser("alice"));
            Assert.Contains("RemoveUser(alice)", sCalls);
            Assert.Contains("RemoveRouteUID(alice)", sCalls);
            ArrayList objUsers = new ArrayList();
            cStoreUser.GetUserAll(ref objUsers);
            Assert.Empty(objUsers);
            Assert.False(cZalvinorUser.IsUserTypeAdmin("alice"));
        }

        [Fact]
        public void UserIsRefusedWithoutNameOrWhileTheServerIsStopped()
        {
            Assert.False(cZalvinorUser.AddUser("", "pw", "3", false, 1, "", "", ""));
            // After BtnStart is clicked, a valid add is refused too.
            Click(Main.BtnStart);
            Assert.False(cZalvinorUser.AddUser("alice", "pw", "3", false, 1, "", "", ""));
            // The store being empty shows that neither refused add saved anything.
            Assert.False(cStoreUser.IsDataStored());
        }

        [Fact]
        public void VoiceTypeIsLookedUpAndAdminIsTypeTwo()
        {
            cZalvinorUser.AddUser("alice", "pw", "3", false, 2, "", "", "");
            cZalvinorUser.AddUser("bob", "pw", "3", false, 1, "", "", "");
            Assert.True(cZalvinorUser.IsUserTypeAdmin("alice"));
            Assert.False(cZalvinorUser.IsUserTypeAdmin("bob"));
            Assert.Equal(1, cZalvinorUser.GetVoiceTypeId("bob"));
            // A name that was never added gives voice type 0.
            Assert.Equal(0, cZalvinorUser.GetVoiceTypeId("nobody"));
        }
    }

    public class RegistrationTests : ServerTest
    {
        [Fact]
        public void UnknownAndBlockedLoginsAreRefusedAndAKnownOneIsChallenged()
        {
            cZalvinorUser.AddUser("alice", "pw", "3", false, 1, "", "", "");
            // mallory is added as blocked, which is the fourth argument.
            cZalvinorUser.AddUser("mallory", "pw", "3", true, 1, "", "", "");

            // The last argument, 7, is the request id and comes back in the rejection. An unknown
            // user gets 404 and a log line.
            Assert.Contains("RejectRegister(7, 404, Not Found)", Calls(() => Raise("OnRegisterUser", "nobody", "realm", "phone", "127.0.0.1", 5062, 7)));
            Assert.Contains("nobody user not found.", StatusLog);

            // A blocked user gets the same 404 as an unknown one and is never sent a challenge.
            string sCalls = Calls(() => Raise("OnRegisterUser", "mallory", "realm", "phone", "127.0.0.1", 5062, 8));
            Assert.Contains("RejectRegister(8, 404, Not Found)", sCalls);
            Assert.DoesNotContain("AuthRegister", sCalls);

            Assert.Contains("AuthRegister(9)", Calls(() => Raise("OnRegisterUser", "alice", "realm", "phone", "127.0.0.1", 5062, 9)));
            Assert.Contains("alice user trying to register.", StatusLog);
        }

        [Fact]
        public void SuccessIsCountedOnceAndUnregisterAndFailureAreLogged()
        {
            cZalvinorUser.AddUser("alice", "pw", "3", false, 1, "", "", "");
            // Two successes for the same user with different ids must count as one registered
            // user.
            Raise("OnRegisterUserSuccess", "alice", "127.0.0.1", 5062, 9);
            Raise("OnRegisterUserSuccess", "alice", "127.0.0.1", 5062, 10);
            Assert.Equal(1, cZalvinorUser.GetRegisteredUserCount());

            // The second unregister must not push the count below zero.
            Raise("OnUnRegisterUser", "alice");
            Raise("OnUnRegisterUser", "alice");
            Assert.Equal(0, cZalvinorUser.GetRegisteredUserCount());
            Assert.Contains("alice user unregistered successfully.", StatusLog);

            Raise("OnRegisterUserFailed", "alice", "127.0.0.1", 5062, 11);
            Assert.Contains("alice user failed to register.", StatusLog);
        }
    }

    public class RoomTests : ServerTest
    {
        [Fact]
        public void RoomIsAddedWithItsRouteAndRemoved()
        {
            // Adding a room opens it in the engine and routes the number "800" to it. Removing it
            // closes it and empties the room store.
            string sCalls = Calls(() => Assert.True(cZalvinorRoom.AddRoom("room1", "800")));
            Assert.Contains("OpenConferenceRoom(room1)", sCalls);
            Assert.Contains("AddConferenceRoomRouteUID(room1, 800)", sCalls);
            string sRoomNo = "";
            cStoreRoom.GetRoom("room1", ref sRoomNo);
            Assert.Equal("800", sRoomNo);

            Assert.Contains("CloseConferenceRoom(room1)", Calls(() => cZalvinorRoom.RemoveRoom("room1")));
            ArrayList objRooms = new ArrayList();
            cStoreRoom.GetRoomNameAll(ref objRooms);
            Assert.Empty(objRooms);
        }

        [Fact]
        public void RoomWithoutNumberIsRefused()
        {
            // A room with an empty number is refused before anything is stored.
            Assert.False(cZalvinorRoom.AddRoom("room1", ""));
            Assert.False(cStoreRoom.IsDataStored());
        }
    }

    public class StealthListenTests : ServerTest
    {
        [Fact]
        public void AttachAndDetachStartAndStopTheWaitingMusic()
        {
            // The first argument selects the action: 0 starts the wave on session 21, 1 stops it,
            // and 2 makes no call. Only the start call's prefix is checked.
            Assert.Contains("PlayWaveStartToCallSession(21, 0, ", Calls(() => Raise("OnStealthListenerAttached", 0, 21, 5, 0)));
            Assert.Contains("PlayWaveStopToCallSession(21, -1, -1)", Calls(() => Raise("OnStealthListenerAttached", 1, 21, 5, 0)));
            Assert.Equal("", Calls(() => Raise("OnStealthListenerAttached", 2, 21, 5, 0)));
        }
    }

    public class TransferTests : ServerTest
    {
        [Fact]
        public void BlindAndConsultedTransfersAreAcceptedThroughTheEngine()
        {
            cZalvinorUser.AddUser("4011", "pw", "3", false, 1, "", "", "");
            // The raised arguments (3, 0, "4010", "4012", "4011", "4011", 0, "4011") must come out
            // as AcceptTransferBlind(3, 4010, 4012, 4012, 4011, , 30).
            Assert.Contains("AcceptTransferBlind(3, 4010, 4012, 4012, 4011, , 30)", Calls(() => Raise("OnCallSessionTransferBlind", 3, 0, "4010", "4012", "4011", "4011", 0, "4011")));
            Assert.Contains("AcceptTransferConsult(3, 4)", Calls(() => Raise("OnCallSessionTransferConsult", 3, 0, 4, 0, "4010", "4012", "4011")));
        }
    }
}
