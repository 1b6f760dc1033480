using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Servers;
using UnityEngine;
using Xunit;

// The raid (flow.md §4 E5, E7, E8): one run booted to the Lobby for an account past every tutorial and stage 25 (the
// raid invite and the timed raid need it). The other member of a room is another player of the server (Aria of
// server/social.json) whose client logs in over HTTP and speaks the raid TCP frames itself, as a second Player would.
[Collection("game")]
public class RaidTests : IClassFixture<RaidTests.RaidRun>
{
    private readonly RaidRun run;
    private readonly PlayerState me;

    public RaidTests(RaidRun run)
    {
        this.run = run;
        run.BackToLobby();
        me = run.Account;
        foreach (PlayerState account in run.Server.Players.All) account.raid_partners.Clear();
        GameMain.instance.raidUsers.Clear();
    }

    // E5: Aria's open room; lobby btn_battle -> battle_ready btn_raid (QgetRaidServer) -> raid lobby btn_fast (TCP login,
    // QRaidIn) into it -> ready (a raid ticket) -> Aria, the chief, starts -> GameRoom -> both loaded (QGameReady,
    // NGameStart) -> the fight: Aria's moves reach the player's screen, Aria's client (the master's, which reports the
    // hits on the boss) brings the boss to 0 -> NGameClear, whose result dialog shows the ranks and the reward -> its way
    // back to the room -> btn_lobby (QRaidOut) -> Lobby.
    [Fact]
    public void RaidFromBtnRaidToTheClearAndTheLobby()
    {
        int tickets = me.wallet.raid_ticket.last_value;
        ulong silver = me.wallet.silver;
        using (RaidPeer aria = new RaidPeer(run, "Aria"))
        {
            aria.Login();
            aria.Send(new lego.QRaidIn { user = RaidPeer.Party(aria.Account), state = lego.JoinState.JOIN_ROOM });
            aria.Wait<lego.NRaidIn>();
            EnterRoomByQuickJoin(run, 2);
            Assert.False(GameMain.instance.isMaster);

            Assert.True(GameRun.TapAndRunUntil("raid_ready/btn_ready", () => Shown("grp_btn_ready_cancel")), "no ready\n" + run.ServerLog());
            aria.Wait<lego.NRoomReady>(x => x.user.useruid == me.useruid);
            aria.Send(new lego.QRoomStart { enter_wallet = Ticket() });
            Assert.True(GameRun.RunUntil(() => GameRun.State() == GameStateTypes.GameRoom), "no game room; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Equal(tickets - 1, me.wallet.raid_ticket.last_value);
            Assert.Equal(tickets - 1, GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue);
            Assert.Equal(new[] { aria.Account.useruid }, me.raid_partners);

            aria.Send(new lego.QGameReady());
            Assert.True(GameRun.RunUntil(() => GameMain.instance.readyToStart && UnitMgr.instance.GetBoss() != null, 900), "the game never started\n" + run.ServerLog());
            aria.Wait<lego.NGameStart>();
            // The members' leaders are units slot * 3 + 1. Aria's goes for the boss on the player's screen too.
            int myLeader = GameMain.instance.raidUsers.Single(x => x.useruid == me.useruid).slot * 3 + 1;
            int ariasLeader = GameMain.instance.raidUsers.Single(x => x.useruid == aria.Account.useruid).slot * 3 + 1;
            Unit boss = UnitMgr.instance.GetBoss();
            aria.Send(new lego.QChasing { unit_id = ariasLeader, target_id = boss.id });
            Assert.True(GameRun.RunUntil(() => UnitMgr.instance.GetUnit(ariasLeader).container.target != null
                && UnitMgr.instance.GetUnit(ariasLeader).container.target.Target == boss), "Aria's chase never came");

            int hp = boss.hp;
            aria.Send(new lego.QDamageMob { unit_id = boss.id, attacker = ariasLeader, damage = hp / 3 });
            Assert.True(GameRun.RunUntil(() => boss.hp <= hp - hp / 3), "the boss took no hit");
            aria.Send(new lego.QDamageMob { unit_id = boss.id, attacker = myLeader, damage = hp });
            lego.NGameClear clear = aria.Wait<lego.NGameClear>();
            lego.RaidUser mine = clear.user.Single(x => x.useruid == me.useruid);
            Assert.Equal(1, mine.rank);
            // The result dialog ranks the members by their share of the damage (the player's hp against Aria's hp / 3) and
            // shows the player's silver.
            Func<string, string> result = path =>
            {
                GameObject label = GameStateMgr.instance.currentGameState.uiRoot.GetObject("ingame/AnchorCenter/dlg_raid_success/" + path);
                return label != null && label.activeInHierarchy ? label.GetComponent<UILabel>().text : null;
            };
            Assert.True(GameRun.RunUntil(() => result("grp_reward/grp_bottom/grp_silver/lbl_silver_count") == mine.reward.wallet.silver.ToString(), 900),
                "no raid result; state " + GameRun.State());
            Assert.Equal(new[] { me.nickname, string.Format("{0:F2}%", 75f), "Aria", string.Format("{0:F2}%", 25f) },
                new[] { 1, 2 }.SelectMany(n => new[] { "lbl_id", "lbl_exp_count" }.Select(x => result("grp_exp/grp_ch_list/grp_ranking_" + n + "/" + x))));
            Assert.True(GameRun.TapAndRunUntil("ingame/btn_raid_result_waiting_room", () => GameRun.State() == GameStateTypes.RaidReady, 900),
                "no way back to the room; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Equal(silver + mine.reward.wallet.silver, me.wallet.silver);

            Func<int> leaves = () => run.ServerLog().Split('\n').Count(x => x.StartsWith("raid: " + me.nickname + " leaves room"));
            int left = leaves();
            Assert.True(GameRun.TapAndRunUntil("raid_ready/btn_lobby", () => GameRun.State() == GameStateTypes.Lobby && leaves() > left),
                "not back in the lobby; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.False(Client.instance.isRaidTCP);
        }
    }

    // QRaidChat: the room's chat input, sent on Enter, reaches Aria (NRaidChat), and Aria's line shows in her slot's bubble;
    // in the fight a quick chat button sends its line, and Aria's shows over her slot at the bottom.
    [Fact]
    public void RaidChatInTheRoomAndTheFight()
    {
        using (RaidPeer aria = new RaidPeer(run, "Aria"))
        {
            aria.Login();
            aria.Send(new lego.QRaidIn { user = RaidPeer.Party(aria.Account), state = lego.JoinState.JOIN_ROOM });
            aria.Wait<lego.NRaidIn>();
            EnterRoomByQuickJoin(run, 2);
            GameRun.Tap("raid_ready/input_chat=hello");
            Assert.Equal(me.useruid, aria.Wait<lego.NRaidChat>(x => x.user.msg == "hello").user.useruid);
            aria.Send(new lego.QRaidChat { msg = "hi" });
            int ariasSlot = GameMain.instance.raidUsers.Single(x => x.useruid == aria.Account.useruid).slot + 1;
            Assert.True(GameRun.RunUntil(() => Label("raid_ready", "lbl_chat_" + ariasSlot) == "hi"), "no bubble of Aria's in the room");

            Assert.True(GameRun.TapAndRunUntil("raid_ready/btn_ready", () => Shown("grp_btn_ready_cancel")), "no ready\n" + run.ServerLog());
            aria.Wait<lego.NRoomReady>(x => x.user.useruid == me.useruid);
            int tickets = aria.Account.wallet.raid_ticket.last_value;
            aria.Send(new lego.QRoomStart { enter_wallet = Ticket() });
            aria.Send(new lego.QGameReady());
            Assert.True(GameRun.RunUntil(() => GameMain.instance.readyToStart && UnitMgr.instance.GetBoss() != null, 900), "the game never started\n" + run.ServerLog());
            GameRun.Tap("ingame/btn_macro_help");
            Assert.Equal(Locale("7110221"), aria.Wait<lego.NRaidChat>(x => x.user.msg != "hello" && x.user.useruid == me.useruid).user.msg);
            aria.Send(new lego.QRaidChat { msg = "coming" });
            Assert.True(GameRun.RunUntil(() => Label("ingame", "lbl_user_1_macro_chat") == "coming"), "no bubble of Aria's in the fight");
            aria.Send(new lego.QDamageMob { unit_id = UnitMgr.instance.GetBoss().id, attacker = 1, damage = UnitMgr.instance.GetBoss().hp });
            aria.Wait<lego.NGameClear>();
            // The other tests' starts have Aria's and the player's tickets back.
            aria.Account.wallet.raid_ticket.last_value = tickets;
            me.wallet.raid_ticket.last_value += 1;
        }
    }

    // The room's rules: a login with a bad token is refused; only the chief kicks, and the kicked member is told; the
    // chief's start while a member is not ready is refused; when the chief leaves, the next member is chief.
    [Fact]
    public void RoomRules()
    {
        using (RaidPeer aria = new RaidPeer(run, "Aria"))
        {
            Assert.Equal(lego.RaidLoginResult.RAID_LOGIN_TOKEN_ERROR, aria.Login("not-a-token").res);
            Assert.Equal(lego.RaidLoginResult.RAID_LOGIN_PACKET_RESULT_OK, aria.Login().res);

            EnterRoomByQuickJoin(run);
            aria.Send(new lego.QRaidIn { user = RaidPeer.Party(aria.Account), state = lego.JoinState.JOIN_ROOM });
            Assert.True(GameRun.RunUntil(() => GameMain.instance.raidUsers.Count == 2), "Aria never came in\n" + run.ServerLog());

            aria.Send(new lego.QKickUser { kick_useruid = me.useruid });
            Assert.Equal(lego.KickUserResult.KICK_USER_PACKET_ERROR, aria.Wait<lego.NKickUser>().res);
            // The chief's kick: Aria's slot, its dialog's out button.
            Assert.True(GameRun.TapAndRunUntil("raid_ready/btn_user_list_2 raid_ready/btn_user_btn_out", () => GameMain.instance.raidUsers.Count == 1), "no kick\n" + run.ServerLog());
            lego.NKickUser kick = aria.Wait<lego.NKickUser>(x => x.res == lego.KickUserResult.KICK_USER_PACKET_RESULT_OK);
            Assert.Equal(aria.Account.useruid, kick.user.useruid);

            // Aria's own open room, which the player joins by the quick join: Aria cannot start before the player is
            // ready; Aria leaves and the player is chief.
            run.BackToLobby();
            aria.Clear();
            aria.Send(new lego.QRaidIn { user = RaidPeer.Party(aria.Account), state = lego.JoinState.JOIN_ROOM });
            aria.Wait<lego.NRaidIn>();
            EnterRoomByQuickJoin(run, 2);
            Assert.False(GameMain.instance.isMaster);
            aria.Send(new lego.QRoomStart { enter_wallet = Ticket() });
            Assert.Equal(lego.RoomStartResult.ROOM_START_NOT_ALL_USER_READIED_ERROR, aria.Wait<lego.NRoomStart>().res);
            Assert.True(GameRun.TapAndRunUntil("raid_ready/btn_ready", () => Shown("grp_btn_ready_cancel")), "no ready\n" + run.ServerLog());
            Assert.Equal(lego.UserState.ROOM_READY, aria.Wait<lego.NRoomReady>(x => x.user.useruid == me.useruid).user.state);
            aria.Send(new lego.QRaidOut());
            Assert.True(GameRun.RunUntil(() => GameMain.instance.isMaster && GameMain.instance.raidUsers.Count == 1
                && Shown("dspr_chief_" + (GameMain.instance.raidUsers[0].slot + 1))), "the chief did not pass\n" + run.ServerLog());
            Assert.Equal(1, GameMain.instance.raidUsers.Single().chief);
        }
    }

    // E7: Aria (in a room of its own) invites the player; the push reaches the game's push listener, dlg_raid_yesno opens,
    // yes goes the FlowGotoRaid way (lobby, battle ready, QgetRaidServer) into Aria's room by QRaidInvite.
    [Fact]
    public void RaidInviteByPush()
    {
        using (RaidPeer aria = new RaidPeer(run, "Aria"))
        {
            Assert.Equal(lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_PACKET_ERROR,
                aria.Call<lego.RInviteRaidFriend>(new lego.QInviteRaidFriend { ip = "127.0.0.1", port = run.Server.RaidPort, friend_useruid = me.useruid }).res);
            aria.Account.raid_partners.Add(me.useruid);
            aria.Login();
            aria.Send(new lego.QRaidIn { user = RaidPeer.Party(aria.Account), state = lego.JoinState.MAKE_ROOM });
            aria.Wait<lego.NRaidIn>();
            Assert.Equal(lego.InviteRaidFriendResult.INVITE_RAID_FRIEND_RESULT_OK,
                aria.Call<lego.RInviteRaidFriend>(new lego.QInviteRaidFriend { ip = "127.0.0.1", port = run.Server.RaidPort, friend_useruid = me.useruid }).res);

            Assert.True(GameRun.RunUntil(() => Label("dlg_raid_yesno", "lbl_notice") == string.Format(Locale("raid_invite_push"), aria.Account.nickname)), "no invite dialog");
            Assert.Equal(aria.Account.useruid, GameMain.instance.raidInviteInfo.friendUid);
            Assert.True(GameRun.TapAndRunUntil("dlg_raid_yesno/btn_dlg_raid_yes", () => GameRun.State() == GameStateTypes.RaidReady && GameMain.instance.raidUsers.Count == 2, 600),
                "not in Aria's room; state " + GameRun.State() + "\n" + run.ServerLog());
            Assert.Equal(me.useruid, aria.Wait<lego.NRaidIn>(x => x.user.Count == 2).host_useruid);
            Assert.False(GameMain.instance.isMaster);
        }
    }

    // E8: the lobby's timed raid button (FlowGotoOpenTimeRaid): battle ready, QgetRaidServer, the raid lobby's quick join,
    // and the chief takes the timed raid's map.
    [Fact]
    public void TimedRaidFromTheLobby()
    {
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_raid_time", () => GameRun.State() == GameStateTypes.RaidReady
            && GameMain.instance.currentRaidInfo == TimedMap() && GameStateMgr.instance.currentGameState.uiRoot != null, 600),
            "no timed raid room; state " + GameRun.State() + "\n" + run.ServerLog());
        Assert.True(run.ServerAnswered("QgetRaidServer"));
        Assert.Contains("raid: room " + GameMain.instance.raidRoomInfo.roomid + " takes map " + TimedMap().raidmap_id, run.ServerLog());
    }

    // The fight's rules on the raid service, between two clients of the test (Aria the chief, Bran): the game starts once
    // both are ready; each member's move reaches the other; the boss's hit points (its raid map's boss at level 1) go
    // down by each hit and its element damage, and at 0 NGameClear ranks the members by the damage their units dealt; a
    // member whose played unit (the leader, or the one it swapped to) is down gets NDie, and NGameFail follows once every
    // member is down.
    [Fact]
    public void FightRelayAndHitPoints()
    {
        using (RaidPeer aria = new RaidPeer(run, "Aria"))
        using (RaidPeer bran = new RaidPeer(run, "Bran"))
        {
            StartFight(aria, bran);
            aria.Send(new lego.QMove { unit_id = 1, target = new lego.Position { p = { 1f, 0f, 2f } } });
            Assert.Equal(aria.Account.useruid, bran.Wait<lego.NMove>().useruid);

            lego.RAIDMAP_INFO map = GameMain.instance.gameData.raidmap_info.First(x => x.open_type == lego.OPEN_TYPE.OPEN);
            lego.CHARACTER_MASTER boss = GameMain.instance.gameData.character_master.First(x => x.character_id == map.boss_id);
            int hp = GameMain.instance.gameData.character_grow.First(x => x.grow_id == boss.growth_pattern && x.level == 1).hp;
            // Bran's leader (unit 4: slot 1) hits with a property hit; Aria's (unit 1) finishes the boss.
            aria.Send(new lego.QDamageMob { unit_id = 100, attacker = 4, damage = 100, element_damage = 50, isProperty = true });
            Assert.Equal(hp - 150, bran.Wait<lego.NDamageMob>().health);
            Assert.Equal(hp - 150, aria.Wait<lego.NDamageMob>().health);
            Assert.Null(aria.Find<lego.NMove>());
            ulong silver = aria.Account.wallet.silver;
            aria.Send(new lego.QDamageMob { unit_id = 100, attacker = 1, damage = hp - 150 });
            lego.NGameClear clear = bran.Wait<lego.NGameClear>();
            Assert.Equal(0, bran.Wait<lego.NDamageMob>(x => x.attacker == 1).health);
            Assert.Equal(new[] { Math.Max(hp - 150, 150), Math.Min(hp - 150, 150) }, clear.user.OrderBy(x => x.rank).Select(x => x.total_damage));
            lego.RaidUser first = clear.user.Single(x => x.rank == 1);
            Assert.Equal(aria.Account.useruid, first.useruid);
            // The first rank's reward on the room's map (raid_reward_info), paid into the wallet.
            lego.RAID_REWARD_INFO reward = GameMain.instance.gameData.raid_reward_info.Single(x => x.raidmap_id == map.raidmap_id && x.rank_id == 1);
            Assert.Equal((ulong)reward.rank_reward_count_1, first.reward.wallet.silver);
            Assert.Equal(silver + (ulong)reward.rank_reward_count_1, aria.Account.wallet.silver);

            // The room waits again after its result: the next start is another fight.
            Start(aria, bran);
            // Aria plays her second unit (unit 2) after a swap: her first going down is no longer hers to lose.
            aria.Send(new lego.QSwapCharacter { unit_id = 1, next_unit_id = 2, partyIndex = 2, character_hp = 300 });
            aria.Send(new lego.QDamageChar { unit_id = 2, damage = 100 });
            Assert.Equal(200, bran.Wait<lego.NDamageChar>(x => x.unit_id == 2).health);
            aria.Send(new lego.QDamageChar { unit_id = 1, damage = 100000 });
            Assert.Equal(0, bran.Wait<lego.NDamageChar>(x => x.unit_id == 1).health);
            Assert.Null(bran.Find<lego.NDie>());
            aria.Send(new lego.QDamageChar { unit_id = 2, damage = 100000 });
            Assert.Equal(aria.Account.useruid, bran.Wait<lego.NDie>().useruid);
            Assert.Null(bran.Find<lego.NGameFail>());
            bran.Send(new lego.QDamageChar { unit_id = 4, damage = 100000 });
            Assert.Equal(new[] { aria.Account.useruid, bran.Account.useruid }, aria.Wait<lego.NGameFail>().user.OrderBy(x => x));
        }
    }

    // Aria's room, Bran in it (as invited) and ready, Aria's start, both loaded: the fight is on.
    private static void StartFight(RaidPeer aria, RaidPeer bran)
    {
        aria.Login();
        bran.Login();
        aria.Send(new lego.QRaidIn { user = RaidPeer.Party(aria.Account), state = lego.JoinState.MAKE_ROOM });
        aria.Wait<lego.NRaidIn>();
        bran.Send(new lego.QRaidInvite { user = RaidPeer.Party(bran.Account), invite_useruid = aria.Account.useruid });
        aria.Wait<lego.NRaidIn>(x => x.user.Count == 2);
        Start(aria, bran);
    }

    private static void Start(RaidPeer aria, RaidPeer bran)
    {
        aria.Clear();
        bran.Clear();
        bran.Send(new lego.QRoomReady { state = lego.UserState.ROOM_READY, enter_wallet = Ticket() });
        aria.Wait<lego.NRoomReady>();
        aria.Send(new lego.QRoomStart { enter_wallet = Ticket() });
        Assert.Equal(lego.RoomStartResult.ROOM_START_PACKET_RESULT_OK, bran.Wait<lego.NRoomStart>().res);
        aria.Send(new lego.QGameReady());
        bran.Send(new lego.QGameReady());
        Assert.Equal(2, aria.Wait<lego.NGameStart>().user.Count);
        bran.Wait<lego.NGameStart>();
    }

    // ---- helpers ----

    // lobby -> battle ready -> raid lobby -> quick join -> the room screen with that many members.
    private static void EnterRoomByQuickJoin(GameRun run, int members = 1)
    {
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_battle battle_ready/btn_raid raid_lobby/btn_fast", () => GameRun.State() == GameStateTypes.RaidReady
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent
            && GameMain.instance.raidUsers.Count == members, 600), "not in a raid room; state " + GameRun.State() + "\n" + run.ServerLog());
    }

    private static lego.RAIDMAP_INFO TimedMap()
    {
        return GameMain.instance.gameData.raidmap_info.First(x => x.open_type == lego.OPEN_TYPE.TIMEOPEN);
    }

    private static lego.Wallet Ticket()
    {
        return new lego.Wallet { raid_ticket = new lego.Ink { last_value = 1 } };
    }

    private static string Locale(string id)
    {
        return File.ReadAllLines(Path.Combine(GameRun.DataFolder(), "locale", "raid.txt")).First(x => x.StartsWith(id + "=")).Substring(id.Length + 1);
    }

    private static Transform Find(string screen, string name)
    {
        UIRootEx root = UnityEngine.Object.FindObjectsOfType<UIRootEx>().FirstOrDefault(r => r.gameObject.name == screen);
        return root == null ? null : root.transform.GetComponentsInChildren<Transform>(true).FirstOrDefault(t => t.name == name);
    }

    // Whether that object of the room screen is shown.
    private static bool Shown(string name)
    {
        Transform t = Find("raid_ready", name);
        return t != null && t.gameObject.activeInHierarchy;
    }

    private static string Label(string screen, string name)
    {
        Transform t = Find(screen, name);
        return t != null && t.gameObject.activeInHierarchy ? t.GetComponent<UILabel>().text : null;
    }

    // The run: booted to the Lobby for an account past every tutorial (the Flow* ones are ways into the raid, not tutorials
    // to complete) and past stage 25.
    public sealed class RaidRun : GameRun
    {
        public RaidRun() : base(server =>
        {
            server.NewPlayerCompleteTutorial = Enum.GetValues(typeof(TutorialNames)).Cast<TutorialNames>().Where(x => (int)x > 0 && !x.ToString().StartsWith("Flow")).Cast<int>().ToList();
            server.NewPlayerLastClearStage = 25;
        })
        {
            Assert.True(TapAndRunUntil("waiting/btn_touch_screen", () => State() == GameStateTypes.Lobby, 1500), "the lobby never came; state " + State() + "\n" + ServerLog());
        }

        public void BackToLobby()
        {
            if (State() != GameStateTypes.Lobby) GameStateMgr.instance.SetState(GameStateTypes.Lobby);
            Assert.True(RunUntil(() => State() == GameStateTypes.Lobby && GameStateMgr.instance.currentGameState.uiRoot != null
                && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent && !Client.instance.isRaidTCP), "not back in the lobby; state " + State());
        }
    }

    // Another player's client: HTTP requests as the game sends them (SocialTests.OtherClient), and the raid TCP
    // frames (4-byte big-endian length, 4-byte big-endian lego.OPCODE, the ProtoBufDLL body) both ways.
    private sealed class RaidPeer : IDisposable
    {
        private static readonly ProtoBufDLL model = new ProtoBufDLL();
        private readonly SocialTests.OtherClient web;
        private readonly List<object> received = new List<object>();
        private TcpClient tcp;
        public readonly PlayerState Account;

        public RaidPeer(GameRun run, string nickname)
        {
            Account = run.Server.Players.All.Single(x => x.nickname == nickname);
            web = new SocialTests.OtherClient(run.Server, Account);
        }

        public T Call<T>(object request) where T : class
        {
            return web.Send<T>(request);
        }

        // QgetRaidServer, a new connection to the raid service and QRaidLogin with its token (or the one given).
        public lego.RRaidLogin Login(string token = null)
        {
            lego.RgetRaidServer server = Call<lego.RgetRaidServer>(new lego.QgetRaidServer { req = 1 });
            if (tcp != null) tcp.Close();
            tcp = new TcpClient(server.ip, server.port);
            TcpClient connection = tcp;
            new Thread(() => Read(connection)) { IsBackground = true }.Start();
            Clear();
            Send(new lego.QRaidLogin { token = token ?? server.token });
            return Wait<lego.RRaidLogin>();
        }

        public void Send(object message)
        {
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                model.Serialize(ms, message);
                body = ms.ToArray();
            }
            int opcode = (int)Enum.Parse(typeof(lego.OPCODE), "E_" + message.GetType().Name);
            byte[] frame = new byte[8 + body.Length];
            for (int i = 0; i < 4; i++)
            {
                frame[i] = (byte)(body.Length >> (24 - 8 * i));
                frame[4 + i] = (byte)(opcode >> (24 - 8 * i));
            }
            Buffer.BlockCopy(body, 0, frame, 8, body.Length);
            tcp.GetStream().Write(frame, 0, frame.Length);
        }

        private void Read(TcpClient connection)
        {
            try
            {
                Stream stream = connection.GetStream();
                byte[] header = new byte[8];
                while (ReadFull(stream, header))
                {
                    int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
                    int opcode = (header[4] << 24) | (header[5] << 16) | (header[6] << 8) | header[7];
                    byte[] body = new byte[length];
                    if (!ReadFull(stream, body)) return;
                    Type type = typeof(lego.GameData).Assembly.GetType("lego." + Enum.GetName(typeof(lego.OPCODE), opcode).Substring(2));
                    object message;
                    using (MemoryStream ms = new MemoryStream(body)) message = model.Deserialize(ms, null, type);
                    lock (received) received.Add(message);
                }
            }
            catch (Exception) { }
        }

        private static bool ReadFull(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) <= 0) return false;
            return true;
        }

        public void Clear()
        {
            lock (received) received.Clear();
        }

        // The latest message of that type (that matches) received, running the game's frames until one comes.
        public T Wait<T>(Func<T, bool> match = null) where T : class
        {
            Assert.True(GameRun.RunUntil(() => Find(match) != null), "no " + typeof(T).Name + " for " + Account.nickname);
            return Find(match);
        }

        public T Find<T>(Func<T, bool> match = null) where T : class
        {
            lock (received) return received.OfType<T>().LastOrDefault(x => match == null || match(x));
        }

        // The account's party (slot 1) as the client's RaidUser carries it.
        public static lego.RaidUser Party(PlayerState account)
        {
            lego.Party party = account.party.First();
            Func<ulong, lego.RaidCharacter> unit = uid =>
            {
                lego.Character c = account.characters.FirstOrDefault(x => x.characteruid == uid);
                return c == null ? null : new lego.RaidCharacter { character_id = c.character_id, character_hp = c.hp, character_ap = c.ap, character_dp = c.dp, character_level = c.level };
            };
            return new lego.RaidUser { lcharacter = unit(party.lcharacteruid), p1character = unit(party.p1characteruid), p2character = unit(party.p2characteruid) };
        }

        public void Dispose()
        {
            if (tcp != null) tcp.Close();
            web.Dispose();
        }
    }
}
