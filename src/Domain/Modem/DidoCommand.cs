/*
 * Reads and writes the digital input and output settings of a modem over a text command channel,
 * and keeps the last confirmed values in the shared static m_didoinfo. Each Get method sends a
 * query, then passes the reply string to a CommandDataTo parser. The parser reads a field at fixed
 * character positions or from a trimmed slice, and the Get method stores the result. Each Set
 * method first encodes and range-checks its arguments, throwing ErrOutOfRange before anything is
 * sent. It then sends the command, reads the reply as an echo, and updates m_didoinfo only when
 * every echoed value equals the request; otherwise it throws ErrCommand. The ToCommandData helpers
 * repeat the Set encodings as standalone methods, which Z5037DidoCommand calls.
 */
using System;

namespace RfModem.Domain.Modem
{
    /// <summary>
    /// All members are static, so the state lives in m_didoinfo and is shared with every subclass
    /// rather than held per instance.
    /// </summary>
    public class DidoCommand : Command
    {
        /// <summary>
        /// Returns true unconditionally; it takes no input and reads no state.
        /// </summary>
        public static Boolean IsDiDo()
        {
            return true;
        }

        /// <summary>
        /// Gives direct access to m_didoinfo; assigning it replaces the settings object that every
        /// Get and Set method here and in the subclass reads and writes.
        /// </summary>
        public static Common.Didoinfo DidoinfoConfig
        {
            get
            {
                return m_didoinfo;
            }
            set
            {
                m_didoinfo = value;
            }
        }

        /// <summary>
        /// Each parser reads one digit at its own offset in the same reply. If a later field is
        /// malformed, ErrCommand is thrown after the earlier outputs have already been stored.
        /// </summary>
        public static void GetDoBind()
        {
            Command.Send("~BINDDO?");

            string response = Command.Receive();

            m_didoinfo.Do1Bind = CommandDataToDo1Bind(response);
            m_didoinfo.Do2Bind = CommandDataToDo2Bind(response);
            m_didoinfo.Do3Bind = CommandDataToDo3Bind(response);
        }

        /// <summary>
        /// Maps DI1, DI2 and DI3 to 1, 2 and 3 for each output; any other enum value throws
        /// ErrOutOfRange before the command is sent.
        /// </summary>
        public static void SetDoBind(Common.DidoinfoDoBind do1bind, Common.DidoinfoDoBind do2bind, Common.DidoinfoDoBind do3bind)
        {
            UInt32 commandData1;
            UInt32 commandData2;
            UInt32 commandData3;

            // Validation runs for output 3 first, but every failing case throws the same
            // ErrOutOfRange, so the order has no visible effect.
            switch (do3bind)
            {
                case Common.DidoinfoDoBind.DI1:
                    commandData3 = 1;
                    break;
                case Common.DidoinfoDoBind.DI2:
                    commandData3 = 2;
                    break;
                case Common.DidoinfoDoBind.DI3:
                    commandData3 = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            switch (do2bind)
            {
                case Common.DidoinfoDoBind.DI1:
                    commandData2 = 1;
                    break;
                case Common.DidoinfoDoBind.DI2:
                    commandData2 = 2;
                    break;
                case Common.DidoinfoDoBind.DI3:
                    commandData2 = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            switch (do1bind)
            {
                case Common.DidoinfoDoBind.DI1:
                    commandData1 = 1;
                    break;
                case Common.DidoinfoDoBind.DI2:
                    commandData1 = 2;
                    break;
                case Common.DidoinfoDoBind.DI3:
                    commandData1 = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            // Output 1 comes first in the text; for example DI2, DI1, DI3 goes out as
            // ~BINDDO=2,1,3.
            Command.Send(String.Format("~BINDDO={0},{1},{2}", commandData1, commandData2, commandData3));

            string response = Command.Receive();

            // The non-short-circuit & runs all three parsers, so a malformed field anywhere in the
            // reply throws ErrCommand even when an earlier field already mismatched.
            Boolean isSuccess = (do1bind == CommandDataToDo1Bind(response))
                              & (do2bind == CommandDataToDo2Bind(response))
                              & (do3bind == CommandDataToDo3Bind(response));

            // The cache changes only after the device echoes all three values; on a mismatch it
            // keeps its previous contents.
            if (isSuccess)
            {
                // Each field is written only when it differs from the requested value.
                if (m_didoinfo.Do1Bind != do1bind)
                {
                    m_didoinfo.Do1Bind = do1bind;
                }
                if (m_didoinfo.Do2Bind != do2bind)
                {
                    m_didoinfo.Do2Bind = do2bind;
                }
                if (m_didoinfo.Do3Bind != do3bind)
                {
                    m_didoinfo.Do3Bind = do3bind;
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Reads the contact mode of all three outputs from one reply, with the same partial-store
        /// behaviour as GetDoBind when a later field is malformed.
        /// </summary>
        public static void GetDoInvert()
        {
            Command.Send("~CONTACT?");

            string response = Command.Receive();

            m_didoinfo.Do1Invert = CommandDataToDo1Invert(response);
            m_didoinfo.Do2Invert = CommandDataToDo2Invert(response);
            m_didoinfo.Do3Invert = CommandDataToDo3Invert(response);
        }

        /// <summary>
        /// NONINVERT is sent as 0 and INVERT as 1. The reply reports them as the letters a and b,
        /// which the CommandDataToDoNInvert parsers map back before comparing.
        /// </summary>
        public static void SetDoInvert(Common.DidoinfoDoInvert do1invert, Common.DidoinfoDoInvert do2invert, Common.DidoinfoDoInvert do3invert)
        {
            UInt32 commandData1;
            UInt32 commandData2;
            UInt32 commandData3;

            switch (do3invert)
            {
                case Common.DidoinfoDoInvert.NONINVERT:
                    commandData3 = 0;
                    break;
                case Common.DidoinfoDoInvert.INVERT:
                    commandData3 = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            switch (do2invert)
            {
                case Common.DidoinfoDoInvert.NONINVERT:
                    commandData2 = 0;
                    break;
                case Common.DidoinfoDoInvert.INVERT:
                    commandData2 = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            switch (do1invert)
            {
                case Common.DidoinfoDoInvert.NONINVERT:
                    commandData1 = 0;
                    break;
                case Common.DidoinfoDoInvert.INVERT:
                    commandData1 = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            // For example INVERT, NONINVERT, NONINVERT goes out as ~CONTACT=1,0,0.
            Command.Send(String.Format("~CONTACT={0},{1},{2}", commandData1, commandData2, commandData3));

            string response = Command.Receive();

            Boolean isSuccess = (do1invert == CommandDataToDo1Invert(response))
                              & (do2invert == CommandDataToDo2Invert(response))
                              & (do3invert == CommandDataToDo3Invert(response));

            if (isSuccess)
            {
                if (m_didoinfo.Do1Invert != do1invert)
                {
                    m_didoinfo.Do1Invert = do1invert;
                }
                if (m_didoinfo.Do2Invert != do2invert)
                {
                    m_didoinfo.Do2Invert = do2invert;
                }
                if (m_didoinfo.Do3Invert != do3invert)
                {
                    m_didoinfo.Do3Invert = do3invert;
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// A parsed value above 1200 throws ErrCommand inside the parser, leaving the cached delay
        /// unchanged.
        /// </summary>
        public static void GetDoOffDelay()
        {
            Command.Send("~OFFDELAY?");

            string response = Command.Receive();

            m_didoinfo.DoOffDelay = CommandDataToDoOffDelay(response);
        }

        public static void SetDoOffDelay(Common.DidoinfoDoOffDelay dooffdelay)
        {
            // The enum's numeric value is sent with no local range check. The 1200 bound is
            // enforced only when the echo is parsed, so a larger request still ends in ErrCommand.
            UInt32 commandData = (UInt32)dooffdelay;

            Command.Send(String.Format("~OFFDELAY={0}", commandData));

            string response = Command.Receive();

            Common.DidoinfoDoOffDelay echoed = CommandDataToDoOffDelay(response);

            // Any difference between request and echo throws ErrCommand without touching the
            // cache.
            if (dooffdelay == echoed)
            {
                if (m_didoinfo.DoOffDelay != dooffdelay)
                {
                    m_didoinfo.DoOffDelay = dooffdelay;
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Same flow as GetDoOffDelay, with the reply sliced at different offsets.
        /// </summary>
        public static void GetDoOnDelay()
        {
            Command.Send("~ONDELAY?");

            string response = Command.Receive();

            m_didoinfo.DoOnDelay = CommandDataToDoOnDelay(response);
        }

        /// <summary>
        /// Like SetDoOffDelay, the value is sent unchecked; for example 50 goes out as ~ONDELAY=50
        /// and must come back as 50.
        /// </summary>
        public static void SetDoOnDelay(Common.DidoinfoDoOnDelay doondelay)
        {
            UInt32 commandData = (UInt32)doondelay;

            Command.Send(String.Format("~ONDELAY={0}", commandData));

            string response = Command.Receive();

            Common.DidoinfoDoOnDelay echoed = CommandDataToDoOnDelay(response);

            if (doondelay == echoed)
            {
                if (m_didoinfo.DoOnDelay != doondelay)
                {
                    m_didoinfo.DoOnDelay = doondelay;
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        public static void GetDoKeepTime()
        {
            Command.Send("~KEEP?");

            string response = Command.Receive();

            m_didoinfo.DoKeepTime = CommandDataToDoKeepTime(response);
        }

        public static void SetDoKeepTime(Common.DidoinfoDoKeepTime dokeeptime)
        {
            // INVALID_KEEP_TIME skips the range check and is sent as its numeric value. Every
            // other value must lie in 30 to 3600 inclusive: 29 or 3601 throw ErrOutOfRange before
            // sending, while 30 and 3600 pass.
            if (Common.DidoinfoDoKeepTime.INVALID_KEEP_TIME != dokeeptime)
            {
                if ((30 > (Int32)dokeeptime)
                 || (3600 < (Int32)dokeeptime))
                {
                    throw CommandResult.ErrOutOfRange;
                }
            }

            UInt32 commandData = (UInt32)dokeeptime;

            Command.Send(String.Format("~KEEP={0}", commandData));

            string response = Command.Receive();

            Common.DidoinfoDoKeepTime echoed = CommandDataToDoKeepTime(response);

            if (dokeeptime == echoed)
            {
                if (m_didoinfo.DoKeepTime != dokeeptime)
                {
                    m_didoinfo.DoKeepTime = dokeeptime;
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        public static void GetDoKeepSignal()
        {
            Command.Send("~KEEPSIGNAL?");

            string response = Command.Receive();

            m_didoinfo.DoKeepSignal = CommandDataToDoKeepSignal(response);
        }

        public static void SetDoKeepSignal(Common.DidoinfoDoKeepSignal dokeepsignal)
        {
            UInt32 commandData;

            // OFF is sent as 0 and ON as 1, but the echo is recognised by its full sentence text
            // rather than a number.
            switch (dokeepsignal)
            {
                case Common.DidoinfoDoKeepSignal.OFF:
                    commandData = 0;
                    break;
                case Common.DidoinfoDoKeepSignal.ON:
                    commandData = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            Command.Send(String.Format("~KEEPSIGNAL={0}", commandData));

            string response = Command.Receive();

            Common.DidoinfoDoKeepSignal echoed = CommandDataToDoKeepSignal(response);

            if (dokeepsignal == echoed)
            {
                if (m_didoinfo.DoKeepSignal != dokeepsignal)
                {
                    m_didoinfo.DoKeepSignal = dokeepsignal;
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        public static void GetDiDelay()
        {
            Command.Send("~DIDELAY?");

            string response = Command.Receive();

            m_didoinfo.DiDelay = CommandDataToDiDelay(response);
        }

        public static void SetDiDelay(Common.DidoinfoDiDelay didelay)
        {
            // The value is the delay in tenths, as produced by CommandDataToDiDelay, so the
            // accepted range is 0 to 100.
            if ((UInt32)didelay > 100)
            {
                throw CommandResult.ErrOutOfRange;
            }

            // The raw tenths count is sent while the echo is parsed as a decimal times ten, so a
            // request of 25 matches only a reply whose number reads 2.5.
            Command.Send(String.Format("~DIDELAY={0}", (UInt32)didelay));

            string response = Command.Receive();

            Common.DidoinfoDiDelay echoed = CommandDataToDiDelay(response);

            if (didelay == echoed)
            {
                if (m_didoinfo.DiDelay != didelay)
                {
                    m_didoinfo.DiDelay = didelay;
                }
            }
            else
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Reads the single character at index 23 of the BINDDO reply; outputs 2 and 3 sit at 29
        /// and 35, six characters apart. A digit other than 1 to 3 throws ErrCommand, a non-digit
        /// makes Convert.ToByte throw FormatException, and a reply of 23 characters or fewer makes
        /// Substring throw.
        /// </summary>
        public static Common.DidoinfoDoBind CommandDataToDo1Bind(string response)
        {
            Common.DidoinfoDoBind Do1bind;

            UInt32 d1bind = Convert.ToByte(response.Substring(23, 1));

            if (d1bind == 1)
            {
                Do1bind = Common.DidoinfoDoBind.DI1;
            }
            else if (d1bind == 2)
            {
                Do1bind = Common.DidoinfoDoBind.DI2;
            }
            else if (d1bind == 3)
            {
                Do1bind = Common.DidoinfoDoBind.DI3;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }

            return Do1bind;
        }
        /// <summary>
        /// Same decoding as output 1, from index 29.
        /// </summary>
        public static Common.DidoinfoDoBind CommandDataToDo2Bind(string response)
        {
            Common.DidoinfoDoBind Do2bind;

            UInt32 d2bind = Convert.ToByte(response.Substring(29, 1));

            if (d2bind == 1)
            {
                Do2bind = Common.DidoinfoDoBind.DI1;
            }
            else if (d2bind == 2)
            {
                Do2bind = Common.DidoinfoDoBind.DI2;
            }
            else if (d2bind == 3)
            {
                Do2bind = Common.DidoinfoDoBind.DI3;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }

            return Do2bind;
        }
        /// <summary>
        /// Same decoding as output 1, from index 35.
        /// </summary>
        public static Common.DidoinfoDoBind CommandDataToDo3Bind(string response)
        {
            Common.DidoinfoDoBind Do3bind;

            UInt32 d3bind = Convert.ToByte(response.Substring(35, 1));

            if (d3bind == 1)
            {
                Do3bind = Common.DidoinfoDoBind.DI1;
            }
            else if (d3bind == 2)
            {
                Do3bind = Common.DidoinfoDoBind.DI2;
            }
            else if (d3bind == 3)
            {
                Do3bind = Common.DidoinfoDoBind.DI3;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }

            return Do3bind;
        }

        /// <summary>
        /// Reads index 15 of the CONTACT reply, with outputs 2 and 3 at 21 and 27. Lower-case a
        /// maps to NONINVERT and b to INVERT; any other character, including upper case, throws
        /// ErrCommand.
        /// </summary>
        public static Common.DidoinfoDoInvert CommandDataToDo1Invert(string response)
        {
            Common.DidoinfoDoInvert Do1invert;

            Char mark = Convert.ToChar(response.Substring(15, 1));

            if (mark == 'a')
            {
                Do1invert = Common.DidoinfoDoInvert.NONINVERT;
            }
            else if (mark == 'b')
            {
                Do1invert = Common.DidoinfoDoInvert.INVERT;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }

            return Do1invert;
        }
        /// <summary>
        /// Same decoding as output 1, from index 21.
        /// </summary>
        public static Common.DidoinfoDoInvert CommandDataToDo2Invert(string response)
        {
            Common.DidoinfoDoInvert Do2invert;

            Char mark = Convert.ToChar(response.Substring(21, 1));

            if (mark == 'a')
            {
                Do2invert = Common.DidoinfoDoInvert.NONINVERT;
            }
            else if (mark == 'b')
            {
                Do2invert = Common.DidoinfoDoInvert.INVERT;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }

            return Do2invert;
        }
        /// <summary>
        /// Same decoding as output 1, from index 27.
        /// </summary>
        public static Common.DidoinfoDoInvert CommandDataToDo3Invert(string response)
        {
            Common.DidoinfoDoInvert Do3invert;

            Char mark = Convert.ToChar(response.Substring(27, 1));

            if (mark == 'a')
            {
                Do3invert = Common.DidoinfoDoInvert.NONINVERT;
            }
            else if (mark == 'b')
            {
                Do3invert = Common.DidoinfoDoInvert.INVERT;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }

            return Do3invert;
        }

        /// <summary>
        /// Takes the text between an 18-character prefix and a 5-character suffix; a 26-character
        /// reply, for example, yields characters 18 to 20. That text is parsed as Int16 and cast to
        /// the enum. A reply under 23 characters gives a negative length and Substring throws,
        /// non-numeric text throws FormatException, and results above 1200 throw ErrCommand.
        /// </summary>
        public static Common.DidoinfoDoOffDelay CommandDataToDoOffDelay(string response)
        {
            Common.DidoinfoDoOffDelay doOffDelay = (Common.DidoinfoDoOffDelay)(Convert.ToInt16(response.Substring(18, response.Length - 23)));

            if ((Int32)doOffDelay > 1200)
            {
                throw CommandResult.ErrCommand;
            }

            return doOffDelay;
        }

        /// <summary>
        /// Same scheme as CommandDataToDoOffDelay, but with a 17-character prefix and a 5-character
        /// suffix.
        /// </summary>
        public static Common.DidoinfoDoOnDelay CommandDataToDoOnDelay(string response)
        {
            Common.DidoinfoDoOnDelay doOndelay = (Common.DidoinfoDoOnDelay)(Convert.ToInt16(response.Substring(17, response.Length - 22)));

            if ((Int32)doOndelay > 1200)
            {
                throw CommandResult.ErrCommand;
            }

            return doOndelay;
        }

        public static Common.DidoinfoDoKeepTime CommandDataToDoKeepTime(string response)
        {
            // Skips 14 leading characters and drops the last 4 before parsing.
            Common.DidoinfoDoKeepTime doKeepTime = (Common.DidoinfoDoKeepTime)(Convert.ToInt16(response.Substring(14, response.Length - 18)));

            // Mirrors the SetDoKeepTime rule: INVALID_KEEP_TIME is accepted as is, and any other
            // value outside 30 to 3600 throws ErrCommand.
            if (Common.DidoinfoDoKeepTime.INVALID_KEEP_TIME != doKeepTime)
            {
                if ((30 > (Int32)doKeepTime)
                 || (3600 < (Int32)doKeepTime))
                {
                    throw CommandResult.ErrCommand;
                }
            }

            return doKeepTime;
        }

        public static Common.DidoinfoDoKeepSignal CommandDataToDoKeepSignal(string response)
        {
            Common.DidoinfoDoKeepSignal doKeepSignal;

            // The whole reply, trailing space included, must equal one of two fixed sentences. The
            // comparison is case-sensitive, so a reply differing only in case or trailing
            // whitespace throws ErrCommand.
            if (0 == String.Compare(response, "Keep signal is OFF "))
            {
                doKeepSignal = Common.DidoinfoDoKeepSignal.OFF;
            }
            else if (0 == String.Compare(response, "Keep signal is ON "))
            {
                doKeepSignal = Common.DidoinfoDoKeepSignal.ON;
            }
            else
            {
                throw CommandResult.ErrCommand;
            }

            return doKeepSignal;
        }

        /// <summary>
        /// Parses a decimal from the reply after skipping 18 leading characters and dropping the
        /// last 4.
        /// </summary>
        public static Common.DidoinfoDiDelay CommandDataToDiDelay(string response)
        {
            // The reply value is multiplied by 10 and then truncated by the cast. For example,
            // "2.5" becomes 25. Parsing uses the invariant culture, and a result above 100 throws
            // ErrCommand.
            Common.DidoinfoDiDelay didelay = (Common.DidoinfoDiDelay)((Convert.ToDouble(response.Substring(18, response.Length - 22), System.Globalization.CultureInfo.InvariantCulture)) * 10);

            // The upper bound of 100 matches what SetDiDelay and DiDelayToCommandData accept, so a
            // valid echo compares equal to a valid request.
            if (100 < (Int32)didelay)
            {
                throw CommandResult.ErrCommand;
            }

            return didelay;
        }

        /// <summary>
        /// Encodes a binding for BINDDO as DI1 to 1, DI2 to 2 and DI3 to 3, throwing ErrOutOfRange
        /// for anything else.
        /// </summary>
        public static UInt32 Do1BindToCommandData(Common.DidoinfoDoBind value)
        {
            UInt32 commandData1;

            switch (value)
            {
                case Common.DidoinfoDoBind.DI1:
                    commandData1 = 1;
                    break;
                case Common.DidoinfoDoBind.DI2:
                    commandData1 = 2;
                    break;
                case Common.DidoinfoDoBind.DI3:
                    commandData1 = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            return commandData1;
        }

        /// <summary>
        /// Same mapping as Do1BindToCommandData.
        /// </summary>
        public static UInt32 Do2BindToCommandData(Common.DidoinfoDoBind value)
        {
            UInt32 commandData2;

            switch (value)
            {
                case Common.DidoinfoDoBind.DI1:
                    commandData2 = 1;
                    break;
                case Common.DidoinfoDoBind.DI2:
                    commandData2 = 2;
                    break;
                case Common.DidoinfoDoBind.DI3:
                    commandData2 = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            return commandData2;
        }

        /// <summary>
        /// Same mapping as Do1BindToCommandData.
        /// </summary>
        public static UInt32 Do3BindToCommandData(Common.DidoinfoDoBind value)
        {
            UInt32 commandData3;

            switch (value)
            {
                case Common.DidoinfoDoBind.DI1:
                    commandData3 = 1;
                    break;
                case Common.DidoinfoDoBind.DI2:
                    commandData3 = 2;
                    break;
                case Common.DidoinfoDoBind.DI3:
                    commandData3 = 3;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            return commandData3;
        }

        /// <summary>
        /// Encodes NONINVERT as 0 and INVERT as 1, throwing ErrOutOfRange otherwise.
        /// </summary>
        public static UInt32 Do1InvertToCommandData(Common.DidoinfoDoInvert value)
        {
            UInt32 commandData1;

            switch (value)
            {
                case Common.DidoinfoDoInvert.NONINVERT:
                    commandData1 = 0;
                    break;
                case Common.DidoinfoDoInvert.INVERT:
                    commandData1 = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            return commandData1;
        }

        /// <summary>
        /// Same mapping as Do1InvertToCommandData.
        /// </summary>
        public static UInt32 Do2InvertToCommandData(Common.DidoinfoDoInvert value)
        {
            UInt32 commandData2;

            switch (value)
            {
                case Common.DidoinfoDoInvert.NONINVERT:
                    commandData2 = 0;
                    break;
                case Common.DidoinfoDoInvert.INVERT:
                    commandData2 = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            return commandData2;
        }

        /// <summary>
        /// Same mapping as Do1InvertToCommandData.
        /// </summary>
        public static UInt32 Do3InvertToCommandData(Common.DidoinfoDoInvert value)
        {
            UInt32 commandData3;

            switch (value)
            {
                case Common.DidoinfoDoInvert.NONINVERT:
                    commandData3 = 0;
                    break;
                case Common.DidoinfoDoInvert.INVERT:
                    commandData3 = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            return commandData3;
        }

        /// <summary>
        /// Passes the numeric value through with no range check.
        /// </summary>
        public static UInt32 DoOffDelayToCommandData(Common.DidoinfoDoOffDelay value)
        {
            return (UInt32)value;
        }

        /// <summary>
        /// Passes the numeric value through with no range check.
        /// </summary>
        public static UInt32 DoOnDelayToCommandData(Common.DidoinfoDoOnDelay value)
        {
            return (UInt32)value;
        }

        /// <summary>
        /// Applies the same 30 to 3600 rule as SetDoKeepTime and lets INVALID_KEEP_TIME through
        /// unchanged.
        /// </summary>
        public static UInt32 DoKeepTimeToCommandData(Common.DidoinfoDoKeepTime value)
        {
            if (Common.DidoinfoDoKeepTime.INVALID_KEEP_TIME != value)
            {
                if ((30 > (Int32)value)
                 || (3600 < (Int32)value))
                {
                    throw CommandResult.ErrOutOfRange;
                }
            }

            return (UInt32)value;
        }

        /// <summary>
        /// Encodes OFF as 0 and ON as 1, throwing ErrOutOfRange otherwise.
        /// </summary>
        public static UInt32 DoKeepSignalToCommandData(Common.DidoinfoDoKeepSignal value)
        {
            UInt32 commandData;

            switch (value)
            {
                case Common.DidoinfoDoKeepSignal.OFF:
                    commandData = 0;
                    break;
                case Common.DidoinfoDoKeepSignal.ON:
                    commandData = 1;
                    break;
                default:
                    throw CommandResult.ErrOutOfRange;
            }

            return commandData;
        }

        /// <summary>
        /// Accepts 0 to 100 inclusive; 101 throws ErrOutOfRange.
        /// </summary>
        public static UInt32 DiDelayToCommandData(Common.DidoinfoDiDelay value)
        {
            if ((UInt32)value <= 100)
            {
                return (UInt32)value;
            }

            throw CommandResult.ErrOutOfRange;
        }

        /// <summary>
        /// Holds the last values read from or confirmed by the device. Until a Get call runs, it
        /// holds whatever a new Didoinfo starts with. Z5037DidoCommand reaches this same static
        /// field, so both classes share one copy.
        /// </summary>
        public static Common.Didoinfo m_didoinfo = new Common.Didoinfo();
    }
}
