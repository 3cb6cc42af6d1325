/*
 * Checks the stored settings directly, without the main window. Each test starts by deleting the
 * registry tree under the current user, then writes through the store classes and reads the values
 * back. The tests cover defaults for missing entries, replacement of an existing entry, removal
 * and the refusal of empty names. A second class checks the codec name and number table in both
 * directions.
 */
using System.Collections;
using Microsoft.Win32;
using Utilities;
using Xunit;

namespace ServerSIP.Tests
{
    public class StoreTests
    {
        public StoreTests()
        {
            // Passing false keeps the delete from throwing when the tree is absent, so the first
            // run starts the same way as later ones.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\ZalvinorServerSIPv6", false);
        }

        [Fact]
        public void PortAndMusicFilesFallBackToDefaultsAndRoundTrip()
        {
            string sHold = "", sDialTone = "", sCallPark = "";
            // Before anything is stored, the port reads as 5060 and the three files as Hold.wav,
            // DialTone.wav and Hold.wav.
            Assert.Equal(5060, cStoreCOMM.GetListenPortSIP());
            cStoreCOMM.GetMusicFiles(ref sHold, ref sDialTone, ref sCallPark);
            Assert.Equal(new[] { "Hold.wav", "DialTone.wav", "Hold.wav" }, new[] { sHold, sDialTone, sCallPark });

            cStoreCOMM.SetListenPortSIP(5080);
            cStoreCOMM.SetMusicFiles("a.wav", "b.wav", "c.wav");
            cStoreCOMM.GetMusicFiles(ref sHold, ref sDialTone, ref sCallPark);
            Assert.Equal(5080, cStoreCOMM.GetListenPortSIP());
            Assert.Equal(new[] { "a.wav", "b.wav", "c.wav" }, new[] { sHold, sDialTone, sCallPark });
        }

        [Fact]
        public void LineRoundTripsAndAMissingLineReadsAsDefaults()
        {
            // The checked out values start away from their defaults, so the read of a missing line
            // must overwrite each one.
            int nLineType = 9, nServerPort = 0;
            string sAuthUser = "x", sAuthPwd = "x", sServerAddr = "x", sCodecs = "x", sToPeerName = "x", sRoomName = "x", sQueueName = "x", sRingGroupName = "x";
            bool bRegister = true, bRejected = true;
            cStoreLine.GetLine("none", ref nLineType, ref sAuthUser, ref sAuthPwd, ref sServerAddr, ref nServerPort, ref sCodecs, ref bRegister, ref sToPeerName, ref bRejected, ref sRoomName, ref sQueueName, ref sRingGroupName);
            // A missing line reads as type 0, empty strings, port 5060 and both flags false.
            Assert.Equal(new object[] { 0, "", 5060, false, false, "" }, new object[] { nLineType, sAuthUser, nServerPort, bRegister, bRejected, sRoomName });

            // A line with an empty name is refused.
            Assert.False(cStoreLine.AddLine("", 0, "", "", "", 0, "", false, "", false, "", "", ""));
            cStoreLine.AddLine("line1", 2, "u", "p", "s", 5070, "34", true, "", false, "room1", "", "");
            cStoreLine.GetLine("line1", ref nLineType, ref sAuthUser, ref sAuthPwd, ref sServerAddr, ref nServerPort, ref sCodecs, ref bRegister, ref sToPeerName, ref bRejected, ref sRoomName, ref sQueueName, ref sRingGroupName);
            Assert.Equal(new object[] { 2, "u", "p", "s", 5070, "34", true, "room1" }, new object[] { nLineType, sAuthUser, sAuthPwd, sServerAddr, nServerPort, sCodecs, bRegister, sRoomName });

            cStoreLine.RemoveLine("line1");
            // Removal deletes the line's key under Lines, checked through the registry helper.
            Assert.False(HasKey(@"Lines\line1"));
        }

        /// <summary>
        /// Opens its own registry wrapper and closes it before returning the answer.
        /// </summary>
        static bool HasKey(string sKeyName)
        {
            cStoreRegistry objRegistry = new cStoreRegistry();
            bool bRet = objRegistry.IsKeyExist(sKeyName);
            objRegistry.Close();
            return bRet;
        }

        [Fact]
        public void QueueAndRingGroupKeepAgentsAndFallBackToTheirOwnModes()
        {
            cStoreQueue.AddQueue("queue1", 5, 1, new ArrayList { "alice", "bob" }, "", "");
            // Adding the same queue again replaces it whole: the modes, the files and the agent
            // list all take the second call's values, so only one agent is left.
            cStoreQueue.AddQueue("queue1", 4, 1, new ArrayList { "bob" }, "Music.wav", "Tone.wav");
            int nMode = 0, nType = 0;
            ArrayList objAgents = new ArrayList();
            string sMusic = "", sDialTone = "";
            cStoreQueue.GetQueue("queue1", ref nMode, ref nType, ref objAgents, ref sMusic, ref sDialTone);
            Assert.Equal(new object[] { 4, 1, "Music.wav", "Tone.wav" }, new object[] { nMode, nType, sMusic, sDialTone });
            Assert.Equal(new object[] { "bob" }, objAgents.ToArray());
            cStoreQueue.GetQueue("none", ref nMode, ref nType, ref objAgents, ref sMusic, ref sDialTone);
            // A missing queue falls back to mode 2, type 0 and the default queue and dial tone
            // files; a missing ring group further down falls back to 0 and 0.
            Assert.Equal(new object[] { 2, 0, "Queue.wav", "DialTone.wav" }, new object[] { nMode, nType, sMusic, sDialTone });

            cStoreRingGroup.AddGroup("ring1", 3, 1, new ArrayList { "carol" });
            // GetGroup returns true for a group that is stored.
            Assert.True(cStoreRingGroup.GetGroup("ring1", ref nMode, ref nType, ref objAgents));
            Assert.Equal(new object[] { 3, 1, "carol" }, new object[] { nMode, nType, objAgents[0] });
            cStoreRingGroup.GetGroup("none", ref nMode, ref nType, ref objAgents);
            Assert.Equal(new object[] { 0, 0 }, new object[] { nMode, nType });
            cStoreRingGroup.RemoveGroup("ring1");
            ArrayList objGroups = new ArrayList();
            cStoreRingGroup.GetGroupNameAll(ref objGroups);
            Assert.Empty(objGroups);
        }

        [Fact]
        public void PickupGroupReplacesItsMembersAndSkipsEmptyNames()
        {
            cStoreCallPickUp.AddGroup("pick1", new ArrayList { "alice", "bob" });
            // The second add replaces the members, and its empty name is skipped, leaving a single
            // member.
            cStoreCallPickUp.AddGroup("pick1", new ArrayList { "carol", "" });
            ArrayList objMembers = new ArrayList();
            Assert.True(cStoreCallPickUp.GetGroup("pick1", ref objMembers));
            Assert.Equal(new object[] { "carol" }, objMembers.ToArray());
            // A group with an empty name is refused.
            Assert.False(cStoreCallPickUp.AddGroup("", new ArrayList()));
        }

        [Fact]
        public void UserKeepsItsRouteUntilRemoved()
        {
            cStoreUser.AddUser("alice", "pw", "3", true, 2, "9", "0", "line1");
            string sPassword = "", sCodecs = "", sUserPrefix = "", sDialPrefix = "", sToPeerName = "";
            bool bBlocked = false;
            int nVoiceTypeId = 0;
            cStoreUser.GetUser("alice", ref sPassword, ref sCodecs, ref bBlocked, ref nVoiceTypeId, ref sUserPrefix, ref sDialPrefix, ref sToPeerName);
            Assert.Equal(new object[] { "pw", true, 2, "9", "0", "line1" }, new object[] { sPassword, bBlocked, nVoiceTypeId, sUserPrefix, sDialPrefix, sToPeerName });

            cStoreUser.RemoveUser("alice");
            // After removal the user reads as an empty password, not blocked, voice type 0 and no
            // target.
            cStoreUser.GetUser("alice", ref sPassword, ref sCodecs, ref bBlocked, ref nVoiceTypeId, ref sUserPrefix, ref sDialPrefix, ref sToPeerName);
            Assert.Equal(new object[] { "", false, 0, "" }, new object[] { sPassword, bBlocked, nVoiceTypeId, sToPeerName });
        }
    }

    public class CodecTests
    {
        [Fact]
        public void NamesAndNumbersMapBothWays()
        {
            // The array index is the codec number, and each name is checked against that number
            // given as a string, as an int and as a digit char.
            string[] aNames = { "GSM6.10", "iLBC", "G711a-Law", "G711u-Law", "G729" };
            for (int i = 0; i < aNames.Length; i++)
            {
                Assert.Equal(i.ToString(), cCodec.GetCodecNo(aNames[i]));
                Assert.Equal(aNames[i], cCodec.GetCodecName(i));
                // (char)('0' + i) gives '0' for i = 0 up to '4' for i = 4.
                Assert.Equal(aNames[i], cCodec.GetCodecName((char)('0' + i)));
            }
        }

        [Fact]
        public void UnknownNamesAndNumbersGiveEmptyText()
        {
            // Lookup by name is case sensitive, so lowercase g729 has no number; 5 and '9' lie
            // past the table and also give empty text.
            Assert.Equal("", cCodec.GetCodecNo("g729"));
            Assert.Equal("", cCodec.GetCodecName(5));
            Assert.Equal("", cCodec.GetCodecName('9'));
        }
    }
}
