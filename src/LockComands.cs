/*
 * Builds a table that maps one-byte command codes to a name and two length values, lenCmd and
 * lenReq. CmdDict stays empty until FillDictionary runs, and a second call throws because
 * Dictionary.Add rejects duplicate keys.
 */
using System.Collections.Generic;

namespace LockControl
{
  public class LockComands
  {
    /// <summary>
    /// Static and not readonly, so any code can reassign it, and the change is seen everywhere.
    /// </summary>
    public static byte START_CMD = 0x33;
    public static byte START_RESPONSE_CMD = 0x23;

    /// <summary>
    /// Value type, so reading an entry out of CmdDict yields a copy.
    /// </summary>
    public struct textAndLenCmd
    {
      public string text;
      public int lenCmd;
      public int lenReq;
      public textAndLenCmd(string str, int l, int lr)
      {
        text = str;
        lenCmd = l;
        lenReq = lr;
      }
    }
    /// <summary>
    /// Per instance and keyed by command byte; a lookup of an unregistered code throws
    /// KeyNotFoundException.
    /// </summary>
    public Dictionary<byte, textAndLenCmd> CmdDict = new Dictionary<byte, textAndLenCmd>();

    public enum actuator : int { beep = 0x12, keyOpen = 0x13 };

    public void FillDictionary()
    {
      CmdDict.Add((byte)0x0B, new textAndLenCmd("GET_USERS", 0, 1));
      CmdDict.Add((byte)0x0F, new textAndLenCmd("SET_USERS", 1, 1));
      CmdDict.Add((byte)0x0C, new textAndLenCmd("GET_NUMBER", 1, 6));
      CmdDict.Add((byte)0x0D, new textAndLenCmd("SET_NUMBER", 7, 1));
      CmdDict.Add((byte)0x0E, new textAndLenCmd("DEL_NUMBER", 1, 1));
      CmdDict.Add((byte)0x01, new textAndLenCmd("SET_ID", 4, 4));
      CmdDict.Add((byte)0x08, new textAndLenCmd("GET_ID", 0, 4));
      CmdDict.Add((byte)0x02, new textAndLenCmd("VERS", 0, 4));
      CmdDict.Add((byte)0x03, new textAndLenCmd("ADDR", 1, 1));
      CmdDict.Add((byte)0x04, new textAndLenCmd("UART_SPEED", 4, 4));
      CmdDict.Add((byte)0x06, new textAndLenCmd("DATA", 0, 5));
      CmdDict.Add((byte)0x14, new textAndLenCmd("DATA IBUTTON", 0, 6));
      CmdDict.Add((byte)0x07, new textAndLenCmd("RESET", 0, 0));
      CmdDict.Add((byte)0x09, new textAndLenCmd("ACTUATOR", 1, 1));
      CmdDict.Add((byte)0x15, new textAndLenCmd("DATA_TWO", 0, 5));
      CmdDict.Add((byte)0x12, new textAndLenCmd("GET_LIGHT", 0, 1));
      CmdDict.Add((byte)0x13, new textAndLenCmd("SET_LIGHT", 1, 1));
      CmdDict.Add((byte)0x05, new textAndLenCmd("GET_AUTOSEND", 0, 1));
      CmdDict.Add((byte)0x10, new textAndLenCmd("SET_AUTOSEND", 1, 1));

      // Set and get pairs mirror each other: SET_TSETING has a lenCmd of 3, which equals the
      // lenReq of GET_TSETING.
      CmdDict.Add((byte)0x0A, new textAndLenCmd("SET_TSETING", 3, 1));
      CmdDict.Add((byte)0x11, new textAndLenCmd("GET_TSETING", 0, 3));
    }
  }
}
