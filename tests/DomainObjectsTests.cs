/*
 * Drives MLAttribute reads and writes against a UnitStandIn that stays up for each using block,
 * with CommonData.CommType choosing the link before any attribute is built. Each attribute is
 * given a block pair, a byte offset, a length and a format number. The tests check that
 * Write(true) sends a value, that Read(true) fills AttributeValue from the unit, and that values
 * sharing a block keep to their own bytes. Read reports SUCCESS while Write reports Ok, so the two
 * codes are checked apart.
 */
using System;
using System.Linq;
using Common;
using DomainObjects;
using Xunit;

public class DomainObjectsTests
{
    [Theory]
    [InlineData(CommunicationType.TCP)]
    [InlineData(CommunicationType.Serial)]
    public void AttributeReadAndWriteBackWithCommit(CommunicationType commType)
    {
        using (new UnitStandIn())
        {
            CommonData.CommType = commType;
            MLAttribute containerId = new MLAttribute(5, SystemType.ML3, 5301, 5499, Accessbility.RO, AttrSRC.ATTR_SRC_CNTRLRTB, 5, 1, 10, 11, 11, false, false, false, 181, "Container ID");
            Assert.Equal(StatusCodes.SUCCESS, containerId.Read(true));
            Assert.Equal("ABCU1234565", containerId.AttributeValue);

            MLAttribute clock = new MLAttribute(43, SystemType.ML3, 5301, 5499, Accessbility.RW, AttrSRC.ATTR_SRC_CNTRLRTB, 3, 1, 0, 6, 15, false, false, false, 218, "DataCorder Date/Time");
            Assert.Equal(StatusCodes.SUCCESS, clock.Read(true));
            Assert.Equal(new DateTime(2025, 12, 1, 10, 30, 0), clock.AttributeValue);
            clock.AttributeValue = new DateTime(2026, 3, 4, 5, 6, 0);
            Assert.Equal(StatusCodes.Ok, clock.Write(true));
            // Clearing the value first proves that the next read fills it from the unit and not
            // from what the object already held.
            clock.AttributeValue = null;
            Assert.Equal(StatusCodes.SUCCESS, clock.Read(true));
            Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 0), clock.AttributeValue);

            // A month of 0 doesn't decode: the read fails and the value is left as it was
            MLAttribute month = new MLAttribute(900, SystemType.ML3, 5301, 5499, Accessbility.RW, AttrSRC.ATTR_SRC_CNTRLRTB, 3, 1, 3, 1, 1, false, false, false, 0, "Month");
            // Month sits at byte 3 of the clock's six-byte field in the same 3/1 block, so writing
            // 0 here leaves the clock's stored bytes undecodable.
            month.AttributeValue = (byte)0;
            Assert.Equal(StatusCodes.Ok, month.Write(true));
            Assert.Equal(StatusCodes.I2C_DATA_ERROR, clock.Read(true));
            // The failed read keeps the value from the previous successful read.
            Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 0), clock.AttributeValue);
        }
    }

    [Fact]
    public void ACommitFailsOnABlockTheUnitRefusesThoughALaterOneIsWritten()
    {
        using (new UnitStandIn())
        {
            CommonData.CommType = CommunicationType.TCP;
            // The unit refuses byte 0 of 18/2 above 7
            MLAttribute first = Attribute(0, 1, 1);
            // Write without true still returns Ok, even for the value 8 that the unit refuses.
            first.AttributeValue = (byte)8;
            Assert.Equal(StatusCodes.Ok, first.Write());
            MLAttribute clock = new MLAttribute(43, SystemType.ML3, 5301, 5499, Accessbility.RW, AttrSRC.ATTR_SRC_CNTRLRTB, 3, 1, 0, 6, 15, false, false, false, 218, "DataCorder Date/Time");
            Assert.Equal(StatusCodes.SUCCESS, clock.Read(true));
            clock.AttributeValue = new DateTime(2026, 3, 4, 5, 6, 0);
            // The clock lies in block 3/1, not 18/2, yet its committing write returns a failure
            // code, so the commit fails on the 18/2 byte left by the earlier write.
            Assert.NotEqual(StatusCodes.Ok, clock.Write(true));
        }
    }

    [Fact]
    public void AttributeFormatsWriteOnlyTheirBytesAndReadBack()
    {
        using (new UnitStandIn())
        {
            CommonData.CommType = CommunicationType.Serial;
            // In block 18/2 these lie at first 0, second 1, hours 2-3, setpoint 4-5 and autofresh
            // 6-7, so the five fields cover bytes 0 to 7 with no overlap. They are written out of
            // offset order, so a write that touched more than its own bytes would spoil a
            // neighbour written earlier, and the read-back below would catch it.
            MLAttribute second = Attribute(1, 1, 1), setpoint = Attribute(4, 2, 8), first = Attribute(0, 1, 1), hours = Attribute(2, 2, 5), autofresh = Attribute(6, 2, 16);
            object[] values = { (byte)9, 5.0f, (byte)7, 1230, 12.3f };
            MLAttribute[] attributes = { second, setpoint, first, hours, autofresh };
            for (int i = 0; i < attributes.Length; i++)
            {
                attributes[i].AttributeValue = values[i];
                Assert.Equal(StatusCodes.Ok, attributes[i].Write(true));
            }
            foreach (MLAttribute attribute in attributes)
            {
                attribute.AttributeValue = null;
                Assert.Equal(StatusCodes.SUCCESS, attribute.Read(true));
            }
            // Each value must come back equal to the boxed value written: a byte, a float, a byte,
            // an int and a float.
            Assert.Equal(values, attributes.Select(attribute => attribute.AttributeValue));

            // The two-byte form is written high byte first, as it is read
            MLAttribute word = Attribute(8, 2, 2);
            word.AttributeValue = (ushort)300;
            Assert.Equal(StatusCodes.Ok, word.Write(true));
            Assert.Equal(StatusCodes.SUCCESS, word.Read(true));
            // The ushort 300 written comes back equal to the int 300.
            Assert.Equal(300, word.AttributeValue);

            // A leak test result built with limits reads as signed hundredths
            MLAttribute buffer = Attribute(10, 2, 12);
            // Taken little-endian as a signed short, 0x0C then 0xFE give 0xFE0C, which is -500,
            // and -500 hundredths shows as -5.00.
            buffer.AttributeValue = new byte[] { 0x0C, 0xFE };
            Assert.Equal(StatusCodes.Ok, buffer.Write(true));
            // Same block 18/2, offset 10 and length 2 as buffer, but format 17, so it reads the
            // bytes that buffer wrote.
            MLAttribute result = new MLAttribute(910, SystemType.ML3, 5301, 5499, Accessbility.RW, AttrSRC.ATTR_SRC_CNTRLRTB, 18, 2, 10, 2, 17, false, false, false, 0, "Attribute", null, null, null, null, "");
            Assert.Equal(StatusCodes.SUCCESS, result.Read(true));
            Assert.Equal("-5.00", result.AttributeValue);

            // A value not yet set is written as zeros
            foreach (MLAttribute unset in new[] { word, buffer })
            {
                unset.AttributeValue = null;
                // With a null value the write still returns Ok and puts zeros in the field, which
                // the result attribute then reads as 0.00.
                Assert.Equal(StatusCodes.Ok, unset.Write(true));
            }
            Assert.Equal(StatusCodes.SUCCESS, result.Read(true));
            Assert.Equal("0.00", result.AttributeValue);
        }
    }

    /// <summary>
    /// Builds an RW attribute in block 18/2 whose id is 900 plus the offset, so attributes at
    /// different offsets get different ids.
    /// </summary>
    private static MLAttribute Attribute(int offset, int length, int fmtID)
    {
        return new MLAttribute(900 + offset, SystemType.ML3, 5301, 5499, Accessbility.RW, AttrSRC.ATTR_SRC_CNTRLRTB, 18, 2, offset, length, fmtID, false, false, false, 0, "Attribute");
    }
}
