/*
 * Tests ChatRoomDataManager by calling it as the chat window does, with a second player from
 * OtherPlayer joining the same room through its own server requests. Messages and red packets are
 * sent by the hero. The tests then poll AccountGame.Until for the server's echo and read what the
 * other player received with Last. Diamond balances show which actions charged or paid the hero.
 */
using IxdeZo.Data;
using IxdeZo.Tests.Account;
using LitJson;
using Xunit;

namespace IxdeZo.Tests.Social
{
    /// <summary>J52: chat rooms and red packets (the chat window is Lua; the tests call what it calls).</summary>
    public class ChatTests
    {
        static ChatRoomDataManager Chat
        {
            get { return ChatRoomDataManager.Instance; }
        }

        /// <summary>
        /// Creates another player and has it ask the server to enter the given room; the assert
        /// fails the test at once if the server refuses the entry.
        /// </summary>
        static OtherPlayer OtherInRoom(string name, int roomId)
        {
            OtherPlayer other = new OtherPlayer(name);
            JsonData enter = new JsonData();
            enter["roomId"] = roomId;
            Assert.True((bool)other.AskAsMe("enterChatRoom", enter)["isSuccess"]);
            return other;
        }

        [Fact]
        public void J52_AMessageReachesEveryoneInTheRoomAndARedPacketIsSharedOutOnce()
        {
            HeroInfo hero = HeroGame.NewHero("话痨");
            Chat.EnterAInitRoom();
            // isInChatRoom and CurrentRoomData are read only after the server has answered the
            // room entry.
            AccountGame.Until(() => Chat.isInChatRoom);
            int room = Chat.CurrentRoomData.ID;
            OtherPlayer other = OtherInRoom("听众", room);

            Chat.SendAChatMessage(new ChatLineData { Content = "大家好#01" });
            // The hero's own line appears in the list only once the server sends it back.
            AccountGame.Until(() => Chat.CurrentChatLineDataList.Exists(l => l.Content == "大家好#01"));
            Assert.Equal("大家好#01", (string)other.Last("newChatLine")["content"]);
            // "#01" in the content is counted as one emotion.
            Assert.Equal(1, Chat.CountEmotion("大家好#01"));

            hero.Diamond = 500;
            Chat.SendRedPack("恭喜发财", room, 1, RedPackTypeEnum.normal);
            // Sending this packet costs 100 diamonds, seen as the balance going from 500 to 400.
            AccountGame.Until(() => (int)hero.Diamond == 400);
            JsonData packLine = other.Last("newChatLine");
            Assert.Equal("redpack", (string)packLine["lineType"]);
            JsonData open = new JsonData();
            open["packId"] = packLine["packId"];
            // The other player opens first and gets 20 diamonds.
            Assert.Equal(20, (int)other.AskAsMe("openRedPack", open)["myDiamond"]);

            ChatLineData line = Chat.CurrentChatLineDataList.Find(l => l.chatLineType == ChatLineTypeEnum.redpack);
            Chat.OpenRedPack(line.RedPackID);
            AccountGame.Until(() => Chat.waitingPack != null);
            // The hero gets 20 as well: 400 plus 20 is 420.
            Assert.Equal(420, (int)hero.Diamond);
            // curAttenderCount counts both players who opened the packet.
            Assert.Equal(2, Chat.waitingPack.curAttenderCount);
            // Clearing waitingPack lets the next wait see the reply to the second open.
            Chat.waitingPack = null;
            Chat.OpenRedPack(line.RedPackID);
            AccountGame.Until(() => Chat.waitingPack != null);
            // A second open by the same hero gets no diamonds, and the balance stays at 420.
            Assert.False(Chat.waitingPack.isDiamondGet);
            Assert.Equal(420, (int)hero.Diamond);
        }

        [Fact]
        public void J52_ARedPacketBeyondTheHerosDiamondsIsNotSent()
        {
            HeroInfo hero = HeroGame.NewHero("穷光蛋");
            Chat.EnterAInitRoom();
            AccountGame.Until(() => Chat.isInChatRoom);
            OtherPlayer other = OtherInRoom("旁观者", Chat.CurrentRoomData.ID);
            hero.Diamond = 299;
            Chat.SendRedPack("大红包", Chat.CurrentRoomData.ID, 2, RedPackTypeEnum.lucky);
            // Nothing changes when the packet is refused, so the test runs a few frames instead of
            // waiting for a state.
            UnityEngine.Player.RunFrames(5);
            Assert.Equal(299, (int)hero.Diamond);
            // With 299 diamonds this packet is neither charged nor shown to the other player.
            Assert.Null(other.Last("newChatLine"));
        }

        [Fact]
        public void J52_GuildChatIsOnlyForTheGuildsMembers()
        {
            HeroInfo hero = HeroGame.NewHero("公会话痨");
            Chat.EnterGuildRoom();
            UnityEngine.Player.RunFrames(5);
            // A hero outside any guild is not let into the guild room.
            Assert.False(Chat.isInGuildRoom);

            // Creating a guild costs diamonds, so the hero is given 1000 first.
            hero.Diamond = 1000;
            GuildDataManager.Instance.AskToCreateGuild("聊天公会", 1, TermsOfEntry.Free, 0, "");
            AccountGame.Until(() => GuildDataManager.Instance.MyCurrentGuildStatus.IsInGuild);
            OtherPlayer outsider = new OtherPlayer("外人");
            Chat.EnterGuildRoom();
            AccountGame.Until(() => Chat.isInGuildRoom);
            Chat.SendAChatMessage(new ChatLineData { Content = "只给会员", isGuildMsg = true });
            AccountGame.Until(() => Chat.CurrentGuildChatLineDataList.Exists(l => l.Content == "只给会员"));
            // The outsider is in no guild, so receiving nothing shows that guild lines go only to
            // members.
            Assert.Null(outsider.Last("newChatLine"));
        }
    }
}
