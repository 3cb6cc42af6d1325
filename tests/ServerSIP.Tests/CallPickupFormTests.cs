/*
 * These tests drive the call pickup form shown on its tab in the main window. They find its
 * controls by name and press its buttons through Click, which returns the messages the form
 * displays. Each test checks the member list, the engine calls recorded by Calls, and the groups
 * saved in cStoreCallPickUp.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServerSIP.Tests
{
    public class CallPickupFormTests : ServerTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these controls are looked up again for
        /// every test.
        /// </summary>
        readonly CallPickupForm Pickup;
        readonly ComboBox ComboPickupGroup, ComboMemberName;
        readonly ListBox ListBoxMember;

        public CallPickupFormTests()
        {
            // alice and bob must exist as users before the form can offer them as members.
            cZalvinorUser.AddUser("alice", "pw", "3", false, 1, "", "", "");
            cZalvinorUser.AddUser("bob", "pw", "3", false, 1, "", "", "");
            // The tab is selected before the form is taken as its first control.
            Main.TabControlMain.SelectedTab = Main.TabPageCallPickup;
            Pickup = (CallPickupForm)Main.TabPageCallPickup.Controls[0];
            ComboPickupGroup = Find<ComboBox>(Pickup, "ComboPickupGroup");
            ComboMemberName = Find<ComboBox>(Pickup, "ComboMemberName");
            ListBoxMember = Find<ListBox>(Pickup, "ListBoxMember");
        }

        /// <summary>
        /// Returns the message text that Click collects, which is compared in the assertions below.
        /// </summary>
        string Press(string sButton)
        {
            return Click(Find<Button>(Pickup, sButton));
        }

        /// <summary>
        /// Reads the saved member names of one group back from the store.
        /// </summary>
        ArrayList Stored(string sGroupName)
        {
            ArrayList objMembers = new ArrayList();
            cStoreCallPickUp.GetGroup(sGroupName, ref objMembers);
            return objMembers;
        }

        [Fact]
        public void GroupIsAddedWithMembersUpdatedAndRemoved()
        {
            ComboPickupGroup.Text = "pick1";
            // Adding alice a second time moves her to the end instead of listing her twice, so the
            // list ends as bob, alice.
            foreach (string sUser in new[] { "alice", "bob", "alice" })
            {
                ComboMemberName.SelectedItem = sUser;
                Press("BtnAddAgent");
            }
            Assert.Equal(new object[] { "bob", "alice" }, ListBoxMember.Items.Cast<object>());

            string sMessages = "";
            string sCalls = Calls(() => sMessages = Press("BtnAddCallPickupGroup"));
            Assert.Equal("PickUp Group added/updated successfully.\n", sMessages);
            Assert.Contains("AddCallPickUpGroup(pick1)", sCalls);
            Assert.Contains("AddCallPickUpGroupMember(pick1, bob)", sCalls);
            Assert.Contains("AddCallPickUpGroupMember(pick1, alice)", sCalls);
            // The members are sorted because the test does not rely on the order in which the
            // store returns them.
            Assert.Equal(new object[] { "alice", "bob" }, Stored("pick1").Cast<object>().OrderBy(o => o));

            ListBoxMember.SelectedItem = "alice";
            Press("BtnRemoveAgent");
            // Saving an existing group removes it in the engine and adds it again with only the
            // remaining member. The group combo still holds one entry.
            sCalls = Calls(() => Press("BtnAddCallPickupGroup"));
            Assert.Contains("RemoveCallPickUpGroup(pick1)", sCalls);
            Assert.DoesNotContain("(pick1, alice)", sCalls);
            Assert.Equal(new object[] { "bob" }, Stored("pick1").Cast<object>());
            Assert.Single(ComboPickupGroup.Items);

            // Clearing empties only the list on the form, not the saved group.
            Press("BtnClearAgent");
            Assert.Empty(ListBoxMember.Items);

            sCalls = Calls(() => sMessages = Press("BtnRemoveCallPickupGroup"));
            Assert.Equal("PickUp Group removed successfully.\n", sMessages);
            Assert.Contains("RemoveCallPickUpGroup(pick1)", sCalls);
            Assert.Empty(ComboPickupGroup.Items);
            // After removal, either the store is empty or the group has no members.
            Assert.False(cStoreCallPickUp.IsDataStored() && Stored("pick1").Count > 0);
        }

        [Fact]
        public void GroupWithoutNameIsRefused()
        {
            string sMessages = "";
            // With no group name, the form shows a prompt and makes no engine call.
            Assert.DoesNotContain("AddCallPickUpGroup", Calls(() => sMessages = Press("BtnAddCallPickupGroup")));
            Assert.Equal("Please enter pickup group name.\n", sMessages);
        }
    }
}
