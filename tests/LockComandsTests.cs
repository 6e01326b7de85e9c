/*
 * Checks the table FillDictionary builds, including its exact key set, sample entries and the
 * framing constants, and checks that filling one instance twice throws.
 */
using System;
using System.Linq;
using LockControl;
using Xunit;

public class LockComandsTests
{
  [Fact]
  public void TableHoldsEachCommandWithItsLengths()
  {
    LockComands comands = new LockComands();
    comands.FillDictionary();
    // Range(0x01, 0x15) yields the 21 codes 01 through 15, so the keys must be exactly that run.
    // They are sorted first because dictionary order is not guaranteed.
    Assert.Equal(Enumerable.Range(0x01, 0x15).Select(c => (byte)c), comands.CmdDict.Keys.OrderBy(c => c));
    Assert.Equal(new LockComands.textAndLenCmd("ACTUATOR", 1, 1), comands.CmdDict[0x09]);
    Assert.Equal(new LockComands.textAndLenCmd("SET_NUMBER", 7, 1), comands.CmdDict[0x0D]);
    Assert.Equal(new LockComands.textAndLenCmd("RESET", 0, 0), comands.CmdDict[0x07]);
    Assert.False(comands.CmdDict.ContainsKey(0x2A));
    Assert.Equal(0x33, LockComands.START_CMD);
    Assert.Equal(0x23, LockComands.START_RESPONSE_CMD);
    Assert.Equal(0x12, (int)LockComands.actuator.beep);
    Assert.Equal(0x13, (int)LockComands.actuator.keyOpen);
  }

  [Fact]
  public void SecondFillThrows()
  {
    LockComands comands = new LockComands();
    comands.FillDictionary();
    // The table can be filled only once per instance, so callers need a new instance to refill it.
    Assert.Throws<ArgumentException>(() => comands.FillDictionary());
  }
}
