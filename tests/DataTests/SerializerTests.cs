/*
 * Writes a login message through one shared ProjectxSerializer, checks its exact bytes and reads
 * it back. It also reads a two-row ship table from hand-built bytes and checks that a copy one
 * byte short throws. All three tests use the same static serializer instance and need no other
 * setup.
 */
using System;
using System.IO;
using Xunit;

namespace DataTests
{
    // Calls ProjectxSerializer the way 001 does: MsgHelper.SendMsg, SCMsgParser and LoadTemplateMgr.
    public class SerializerTests
    {
        private static readonly ProjectxSerializer Ser = new ProjectxSerializer();

        [Fact]
        public void LoginRequestIsWrittenAndReadBack()
        {
            var client = new pxprotocol.Client();
            client.login = new pxprotocol.Client.Login();
            client.login.type = pxprotocol.AccountType.FACEBOOK;
            client.login.account = "a";

            MemoryStream ms = new MemoryStream();
            Ser.Serialize(ms, client);

            // field 2 (login) { field 1 type = 3, field 3 account = "a" }
            Assert.Equal(new byte[] { 0x12, 0x05, 0x08, 0x03, 0x1A, 0x01, 0x61 }, ms.ToArray());
            // Rewinds to the start, since writing the seven bytes left the position at the end,
            // where reading would find nothing.
            ms.Seek(0, SeekOrigin.Begin);
            var back = Ser.Deserialize(ms, null, typeof(pxprotocol.Client)) as pxprotocol.Client;
            Assert.Equal(pxprotocol.AccountType.FACEBOOK, back.login.type);
            Assert.Equal("a", back.login.account);
            Assert.Null(back.register);
        }

        // Two SHIP_BASE rows: { id 7, cost 100 } and { id 8 }.
        private static readonly byte[] ShipBaseTable = { 0x0A, 0x04, 0x08, 0x07, 0x10, 0x64, 0x0A, 0x02, 0x08, 0x08 };

        [Fact]
        public void TemplateListIsRead()
        {
            var table = Ser.Deserialize(new MemoryStream(ShipBaseTable), null, typeof(dataconfig.SHIP_BASE_ARRAY)) as dataconfig.SHIP_BASE_ARRAY;
            Assert.Equal(2, table.items.Count);
            Assert.Equal(7u, table.items[0].id);
            Assert.Equal(100u, table.items[0].cost);
            Assert.Equal(8u, table.items[1].id);
        }

        [Fact]
        public void TruncatedTemplateListThrows()
        {
            // Drops only the final byte, so the ten bytes become nine and the second row's stated
            // length of 2 runs past the data's end.
            byte[] cut = new byte[ShipBaseTable.Length - 1];
            Array.Copy(ShipBaseTable, cut, cut.Length);
            Assert.Throws<EndOfStreamException>(() => Ser.Deserialize(new MemoryStream(cut), null, typeof(dataconfig.SHIP_BASE_ARRAY)));
        }
    }
}
