/*
 * Checks the conversion rules: ChangeData.Change turns a device kind and number into four bytes or
 * null, and ItemData.Set_Value reads a typed value from a reply at an index.
 */
using System;
using Xunit;

namespace DeviceConnect.Tests
{
    public class RuleTests
    {
        [Fact]
        public void ChangeData_converts_device_names_to_number_and_code()
        {
            Assert.Equal(new byte[] { 157, 0, 0, 17 }, ChangeData.Change("R", "00101"));
            // R with and without leading zeros gives the same bytes.
            Assert.Equal(new byte[] { 157, 0, 0, 17 }, ChangeData.Change("R", "101"));
            Assert.Equal(new byte[] { 144, 0, 6, 0x4F }, ChangeData.Change("MR", "10015"));
            Assert.Equal(new byte[] { 146, 0, 0, 47 }, ChangeData.Change("LR", "215"));
            Assert.Equal(new byte[] { 145, 0, 0, 195 }, ChangeData.Change("CR", "1203"));
            // Null stands for any number the kind does not accept, such as these two, an unknown
            // kind, an empty number, or 1A for DM while B takes 1F.
            Assert.Null(ChangeData.Change("R", "12316"));
            Assert.Null(ChangeData.Change("CR", "0116"));
            Assert.Equal(new byte[] { 160, 0, 0, 31 }, ChangeData.Change("B", "1F"));
            Assert.Equal(new byte[] { 180, 0, 1, 0 }, ChangeData.Change("W", "100"));
            Assert.Equal(new byte[] { 168, 0x01, 0x86, 0xBE }, ChangeData.Change("EM", "30"));
            Assert.Equal(new byte[] { 168, 0, 0, 30 }, ChangeData.Change("DM", "30"));
            Assert.Null(ChangeData.Change("XX", "30"));
            Assert.Null(ChangeData.Change("DM", ""));
            Assert.Null(ChangeData.Change("DM", "1A"));
            Assert.Null(ChangeData.Change("W", "G"));
        }

        [Fact]
        public void ItemData_reads_its_value_by_type()
        {
            byte[] reply = { 0xAA, 0xFF, 0xFF, 0xFF, 0xFF, 0x03, 0x00 };
            Func<byte[], int, int, double> value = (data, type, index) =>
            {
                ItemData item = new ItemData("DM", "0", type);
                Assert.Equal(0, item.Set_Value(data, index));
                return item.Value;
            };

            // With one reply, the type decides how many bytes from the index are read and how they
            // are signed: the same bytes from index 1 give 65535, -1, 4294967295 or -1.
            Assert.Equal(1, value(reply, 0, 5));
            Assert.Equal(0, value(reply, 0, 0));
            Assert.Equal(65535, value(reply, 1, 1));
            Assert.Equal(-1, value(reply, 2, 1));
            Assert.Equal(4294967295, value(reply, 3, 1));
            Assert.Equal(-1, value(reply, 4, 1));
            Assert.Equal(1.5, value(BitConverter.GetBytes(1.5f), 5, 0));

            ItemData short_reply = new ItemData("DM", "0", 4);
            // Index 5 leaves two of the seven bytes, too few for type 4, so Set_Value returns 1
            // and Value stays at 0.
            Assert.Equal(1, short_reply.Set_Value(reply, 5));
            Assert.Equal(0, short_reply.Value);
        }
    }
}
