/*
 * Holds guild data on one shared instance created by Sington: the player's own guild and members,
 * guilds to join, another guild with its members, and a tagged guild.
 */
namespace PririVia
{
    using pxprotocol;
    using System.Collections.Generic;

    public class GuildModel
    {
        public GuildObject mMyGuildObject;
        /// <summary>
        /// These start at 100000, 100 and 100 and keep those values until other code assigns them;
        /// nothing here changes them.
        /// </summary>
        public uint mMyGold = 100000;
        public uint mBuildCostGold = 100;
        public int mBuildTopMember = 100;
        public List<GuildObject> mJoinGuildList = new List<GuildObject>();
        public List<UserObject> mGuildUserList = new List<UserObject>();
        public GuildObject mOtherGuildObject;
        public List<UserObject> mOtherGuildUserList = new List<UserObject>();
        public GuildObject pTagDetailsGuild;

        public GuildModel()
        {
        }

        private static GuildModel mGuildModel = null;
        public static GuildModel Sington()
        {
            if (mGuildModel == null)
            {
                mGuildModel = new GuildModel();
            }
            return mGuildModel;
        }
    }
}
