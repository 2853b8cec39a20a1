// Stand-in for the game server's player logic (a game's server is not rebuilt): every account and
// its role live in memory only, and each reply is computed from the request and that state. It
// answers what the login sends (001 UILoginHandler, LoginHelper, CS*MsgHelper), with the fields
// the client's handlers read (LoginHandler, SC*MsgHandler): account LOGIN, game LOGIN (login_info:
// kNotExist until the role exists, then kOK), CREATE_ROLE, ROLE_INFO, CREATE_ROLE_TIMESTAMP,
// GM_GET_CONFIG, GET_BATTLE_ARRAY, WISP_INFO, STAGE_AREA_INFO, GUIDE_SYNC_STAT, KEEP_ALIVE and
// GET_PROTOVERSION. Each area's requests are answered in a partial file of their own: client
// settings (.Settings.cs), the harbour (.Ugc.cs), stages (.Pve.cs), events (.Event.cs), PvP and
// the battle log (.Pvp.cs), the fleet with SHIP_INFO (.Fleet.cs), friends with FRIEND_INFO
// (.Friends.cs), the shop (.Shop.cs), achievements, bounties, the guide and the nickname (.Guide.cs).
// Any other opcode gets RET_UNKOWN_COMMAND.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using pxprotocol;

namespace StandInServer
{
    public partial class PlayerStore
    {
        public class Account
        {
            public string Name;
            public ulong Uid;
            public Role Role;                                   // null until CREATE_ROLE
            public List<Ship> Ships = new List<Ship>();
            public BattleArray BattleArray = new BattleArray();
            public List<Wisp> Wisps = new List<Wisp>();
            public List<StageList> StageAreas = new List<StageList>();
            public List<ulong> Friends = new List<ulong>();
            public Config Config = new Config { ingame_cheats = 1 };  // the main view opens PvP only with in-game cheats on
        }

        public class Session
        {
            public Account Account;
        }

        private static readonly ProjectxSerializer Ser = new ProjectxSerializer();
        private readonly Dictionary<string, Account> mAccounts = new Dictionary<string, Account>(StringComparer.Ordinal);
        private ulong mNextUid = 10001;
        private ulong mNextShipId = 1;

        /// <summary>The version GET_PROTOVERSION reports; the client expects 10102.</summary>
        private const uint ProtoVersion = 10102;

        /// <summary>Reads one request body, answers it and returns the serialized reply body.</summary>
        public byte[] Handle(Session session, ushort opcode, byte[] body)
        {
            lock (mAccounts)
            {
                COMMAND op = (COMMAND)opcode;
                Client request = null;
                try
                {
                    request = Ser.Deserialize(new MemoryStream(body), null, typeof(Client)) as Client ?? new Client();
                }
                catch (Exception e)
                {
                    GameServer.Log.WriteLine("GameServer: " + op + " body unreadable: " + e.Message);
                }
                Server reply = request == null ? Fail(Result.RET_PROTO_PARSE_ERROR) : Answer(session, op, request);
                GameServer.Log.WriteLine("GameServer: " + (session.Account != null ? session.Account.Name : "-") + " " + op + " -> " +
                    reply.result);

                MemoryStream ms = new MemoryStream();
                Ser.Serialize(ms, reply);
                return ms.ToArray();
            }
        }

        private Server Answer(Session session, COMMAND op, Client req)
        {
            Account a = session.Account;
            Func<Func<Server>, Server> withRole = f => a != null && a.Role != null ? f() : NoRole(a);
            switch (op)
            {
                case COMMAND.CMD_C2A_LOGIN:
                    return Login(session, req.login);
                case COMMAND.CMD_C2G_LOGIN:
                    Server r = a == null ? Fail(Result.RET_UID_NOT_FOUND) : new Server();
                    r.login_info = LoginInfo(a);  // the client reads login_info whatever the result
                    if (a != null) LoginAttacked(a, r.login_info);
                    return r;
                case COMMAND.CMD_C2G_KEEP_ALIVE:
                    return new Server();
                case COMMAND.CMD_C2G_GET_PROTOVERSION:
                    return new Server { proto_version = new Server.ProtoVersion { version = ProtoVersion } };
                case COMMAND.CMD_C2G_CREATE_ROLE:
                    return a == null ? Fail(Result.RET_UID_NOT_FOUND) : CreateRole(a, req.create_role);
                case COMMAND.CMD_C2G_GM_GET_CONFIG:
                    return a == null ? Fail(Result.RET_UID_NOT_FOUND) : new Server { config = a.Config };
                case COMMAND.CMD_C2G_GET_CLIENT_CONFIG:
                case COMMAND.CMD_C2G_SET_CLIENT_CONFIG:
                    return a == null ? Fail(Result.RET_UID_NOT_FOUND) : AnswerClientConfig(a, op, req);
                case COMMAND.CMD_C2G_CREATE_ROLE_TIMESTAMP:
                    // A role not made yet has no creation time: 0, as for a new account.
                    if (a == null) return Fail(Result.RET_UID_NOT_FOUND);
                    return new Server
                    {
                        create_role_timestamp = new Server.CreateRoleTimestamp { timestamp = a.Role != null ? a.Role.create_time : 0 },
                    };
                case COMMAND.CMD_C2G_ROLE_INFO:
                    return withRole(() => new Server { role_info = new Server.RoleInfo { role = a.Role } });
                case COMMAND.CMD_C2G_GET_BATTLE_ARRAY:
                    return withRole(() => new Server { battle_array = a.BattleArray });
                case COMMAND.CMD_C2G_WISP_INFO:
                    return withRole(() =>
                    {
                        Server.WispInfo info = new Server.WispInfo();
                        info.wisps.AddRange(a.Wisps);
                        return new Server { wisp_info = info };
                    });
                case COMMAND.CMD_C2G_STAGE_AREA_INFO:
                    return withRole(() =>
                    {
                        Server.StageAreaInfo info = new Server.StageAreaInfo();
                        info.stage_lists.AddRange(a.StageAreas);
                        info.stage_lists.Add(EventCampaign(a));
                        return new Server { stage_area_info = info };
                    });
                case COMMAND.CMD_C2G_GUIDE_SYNC_STAT:
                    return withRole(() =>
                    {
                        if (req.guide_sync_stat == null) return Fail(Result.RET_MISSING_FIELD);
                        a.Role.guide_stat = req.guide_sync_stat.guide_stat_id;
                        return new Server();
                    });
                case COMMAND.CMD_C2G_PVP_STATUS:
                case COMMAND.CMD_C2G_PVP_MATCH:
                case COMMAND.CMD_C2G_PVP_BATTLE_BEGIN:
                case COMMAND.CMD_C2G_PVP_END:
                case COMMAND.CMD_C2G_BATTLE_LOG_INFO:
                case COMMAND.CMD_C2G_BATTLE_DETAIL:
                case COMMAND.CMD_C2G_REVENGE_SCOUT:
                case COMMAND.CMD_C2G_REVENGE_ATTACK:
                case COMMAND.CMD_C2G_REVENGE_END:
                    return withRole(() => AnswerPvp(a, op, req));
                case COMMAND.CMD_C2G_BUILD_INFO:
                case COMMAND.CMD_C2G_CREATE_BUILD:
                case COMMAND.CMD_C2G_MOVE_BUILD:
                case COMMAND.CMD_C2G_UPGRADE_BUILD:
                case COMMAND.CMD_C2G_ACCELERATE_BC:
                case COMMAND.CMD_C2G_CANCLE_BC:
                case COMMAND.CMD_C2G_STAT_BC:
                case COMMAND.CMD_C2G_COLLECT_BUILD:
                    return withRole(() => AnswerUgc(a, op, req));
                case COMMAND.CMD_C2G_STAGE_BEGIN:
                case COMMAND.CMD_C2G_BATTLE_BEGIN:
                case COMMAND.CMD_C2G_STAGE_END:
                case COMMAND.CMD_C2G_BUY_RESUME_STAGE:
                case COMMAND.CMD_C2G_HELPER_SHIP_RECOMMEND:
                case COMMAND.CMD_C2G_GET_STAGE_FRIEND_RANKING:
                    return withRole(() => AnswerPve(a, op, req));
                case COMMAND.CMD_C2G_MARKET_INFO:
                case COMMAND.CMD_C2G_BUY_MARKET_ITEM:
                case COMMAND.CMD_C2G_CHECK_MARKET_ORDER:
                    return withRole(() => AnswerShop(a, op, req));
                case COMMAND.CMD_C2G_SHIP_INFO:
                case COMMAND.CMD_C2G_HIRING_EXPLORER:
                case COMMAND.CMD_C2G_EXPLORER_UPGRADE:
                case COMMAND.CMD_C2G_EXPLORER_PROMOTION:
                case COMMAND.CMD_C2G_SET_WISP:
                case COMMAND.CMD_C2G_LEVELUP_WISP:
                case COMMAND.CMD_C2G_SET_BATTLE_ARRAY:
                case COMMAND.CMD_C2G_PLACE_GUARD:
                case COMMAND.CMD_C2G_MOVE_GUARD:
                case COMMAND.CMD_C2G_REMOVE_GUARD:
                case COMMAND.CMD_C2G_BUY_MONSTER_SLOTS:
                    return withRole(() => AnswerFleet(a, op, req));
                case COMMAND.CMD_C2G_FRIEND_INFO:
                case COMMAND.CMD_C2G_SEND_FRIEND_REQUEST:
                case COMMAND.CMD_C2G_GET_FRIEND_REQUESTS:
                case COMMAND.CMD_C2G_ACCEPT_FRIEND_REQUEST:
                case COMMAND.CMD_C2G_REJECT_FRIEND_REQUEST:
                case COMMAND.CMD_C2G_REMOVE_FRIEND:
                case COMMAND.CMD_C2G_REWARD_AS_HELPER_INFO:
                case COMMAND.CMD_C2G_RECIEVE_REWARD_AS_HELPER:
                case COMMAND.CMD_C2G_BUY_FRIEND_SHIP:
                    return withRole(() => AnswerFriends(a, op, req));
                case COMMAND.CMD_C2G_ACHIEVEMENT_INFO:
                case COMMAND.CMD_C2G_GET_ACHIEVEMENT_REWARD:
                case COMMAND.CMD_C2G_GET_DAILY_ACHIEVEMENT_REWARD:
                case COMMAND.CMD_C2G_GET_TUTORIAL_REWARD:
                case COMMAND.CMD_C2G_GUIDE_MESSAGE_INFO:
                case COMMAND.CMD_C2A_SET_NICKNAME:
                    return withRole(() => AnswerGuide(a, op, req));
                case COMMAND.CMD_C2G_EVENT_BEGIN:
                case COMMAND.CMD_C2G_EVENT_BATTLE_BEGIN:
                case COMMAND.CMD_C2G_EVENT_END:
                    return withRole(() => AnswerEvent(a, op, req));
                default:
                    return Fail(Result.RET_UNKOWN_COMMAND);
            }
        }

        /// <summary>
        /// An account name is 1 to 32 letters, digits or _ - . @ (a typed user id or an email);
        /// a missing one fails with RET_MISSING_FIELD, any other with RET_NICKNAME_FORMATERROR.
        /// A new name makes a new account with no role.
        /// </summary>
        private Server Login(Session session, Client.Login login)
        {
            string name = login != null ? login.account : null;
            if (string.IsNullOrEmpty(name)) return Fail(Result.RET_MISSING_FIELD);
            if (name.Length > 32 || !name.All(ch => char.IsLetterOrDigit(ch) || "_-.@".IndexOf(ch) >= 0))
                return Fail(Result.RET_NICKNAME_FORMATERROR);

            Account a;
            if (!mAccounts.TryGetValue(name, out a))
            {
                a = new Account { Name = name, Uid = mNextUid++ };
                mAccounts.Add(name, a);
            }
            session.Account = a;
            return new Server { login = new Server.Login { uid = a.Uid } };
        }

        /// <summary>
        /// The new role starts at level 1 in the chosen seaport with one ship, of the chosen class,
        /// as its fleet's captain, no wisps, no friends, and the first stage of campaign 1 open.
        /// </summary>
        private Server CreateRole(Account a, Client.CreateRole c)
        {
            if (c == null) return Fail(Result.RET_MISSING_FIELD);
            if (a.Role != null) return Fail(Result.RET_UID_EXIST);
            string nickname = (c.nickname ?? string.Empty).Trim();
            if (nickname.Length == 0) return Fail(Result.RET_NICKNAME_NONAMEENTERED);
            if (mAccounts.Values.Any(o => o.Role != null && o.Role.nickname == nickname)) return Fail(Result.RET_NICKNAME_NAMETAKEN);

            uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            dataconfig.UNIVERSAL u = Universal();
            a.Role = new Role
            {
                id = a.Uid, nickname = nickname, level = 1, base_level = 1, seaport = c.seaport_id, scene = 1,
                gold = u.init_gold, grog = u.init_grog, stamina = u.init_max_stamina, max_stamina = u.init_max_stamina,
                // No row or client code gives these maxima and counts: plain numbers.
                max_gold = 5000, max_grog = 2000, max_ships = 20, max_friends = 50, dock_level = 1, wisp_slot = 2,
                create_time = now, stamina_timer = now,
            };
            Ship captain = new Ship { id = mNextShipId++, uid = a.Uid, tid = c.class_id, level = 1 };
            a.Ships.Add(captain);
            a.BattleArray.units.Add(new BattleArray.Unit { type = BattleArray.Unit.Type.MAIN, ship = captain.id });
            StageList campaign = new StageList { campaign_id = 1 };
            campaign.stages.Add(new Stage { id = 1 });
            a.StageAreas.Add(campaign);
            return new Server { role_info = new Server.RoleInfo { role = a.Role } };
        }

        private static Server.LoginInfo LoginInfo(Account a)
        {
            bool hasRole = a != null && a.Role != null;
            return new Server.LoginInfo
            {
                login_status = hasRole ? Server.LoginInfo.LoginStatus.kOK : Server.LoginInfo.LoginStatus.kNotExist
            };
        }

        private static Server NoRole(Account a)
        {
            Server r = Fail(Result.RET_UID_NOT_FOUND);
            r.login_info = LoginInfo(a);
            return r;
        }

        /// <summary>A stage of user's was played with owner's captain as its helper: owner's helper
        /// rewards count it (PlayerStore.Friends.cs).</summary>
        partial void HelperUsed(Account user, Account owner);

        /// <summary>A role whose harbour is under attack logs in with kAttacked (PlayerStore.Pvp.cs).</summary>
        partial void LoginAttacked(Account a, Server.LoginInfo info);

        /// <summary>A table of the templates folder (its path under it), or null when the file is missing.</summary>
        private T Rows<T>(string file) where T : class
        {
            string path = TemplateFolder == null ? null : Path.Combine(TemplateFolder, file);
            if (path == null || !File.Exists(path)) return null;
            using (FileStream s = File.OpenRead(path))
            {
                return Ser.Deserialize(s, null, typeof(T)) as T;
            }
        }

        /// <summary>The one row of dataconfig_universal (the role's first gold, grog and stamina, PvP's attacks).</summary>
        private dataconfig.UNIVERSAL Universal()
        {
            return Table<dataconfig.UNIVERSAL_ARRAY>("dataconfig_universal.bytes").items.FirstOrDefault() ?? new dataconfig.UNIVERSAL();
        }

        /// <summary>The same table, empty when the file is missing.</summary>
        private T Table<T>(string file) where T : class, new()
        {
            return Rows<T>(file) ?? new T();
        }

        private static Server Fail(Result result)
        {
            return new Server { result = (int)result };
        }
    }
}
