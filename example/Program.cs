/*
 * Prints the request and reply start bytes, then looks up each command-line argument as a hex
 * command code in the table FillDictionary builds and prints its name and two lengths.
 */
using System;
using System.Globalization;
using LockControl;

LockComands comands = new LockComands();
comands.FillDictionary();
Console.WriteLine($"request starts with {LockComands.START_CMD:X2}, reply with {LockComands.START_RESPONSE_CMD:X2}");
foreach (string arg in args)
{
  // Arguments are bare hex without a 0x prefix, so "0D" parses to 13. Non-hex text throws
  // FormatException, and anything above FF throws OverflowException.
  byte code = byte.Parse(arg, NumberStyles.HexNumber);
  if (!comands.CmdDict.TryGetValue(code, out LockComands.textAndLenCmd cmd))
  {
    Console.WriteLine($"{code:X2} unknown");
    continue;
  }
  Console.WriteLine($"{code:X2} {cmd.text} request {cmd.lenCmd} reply {cmd.lenReq}");
  // Only code 09 also lists the actuator values.
  if (code == 0x09)
  {
    foreach (LockComands.actuator value in Enum.GetValues<LockComands.actuator>())
    {
      Console.WriteLine($"  {value} {(int)value:X2}");
    }
  }
}
