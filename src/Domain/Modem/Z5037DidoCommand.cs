/*
 * Repeats the digital input and output Get and Set operations of DidoCommand, but builds each
 * command argument through the inherited ToCommandData helpers instead of inline switches. These
 * static methods hide the base methods of the same name, so the version that runs depends on the
 * class named at the call site. Both versions encode, send, check the echo and update the same
 * static m_didoinfo in the same way. Bad arguments throw ErrOutOfRange from the helpers before
 * Send is called. A reply that fails to parse or does not echo the request throws ErrCommand and
 * leaves the cache unchanged.
 */
using System;

namespace RfModem.Domain.Modem
{
    /// <summary>
    /// Adds no state; every method works on the m_didoinfo inherited from DidoCommand.
    /// </summary>
    public class Z5037DidoCommand : DidoCommand
    {
        /// <summary>
        /// If output 3's digit is malformed, outputs 1 and 2 have already been stored when
        /// ErrCommand is thrown.
        /// </summary>
        public static void GetDoBind()
        {
            Command.Send("~BINDDO?");

            string response = Command.Receive();

            m_didoinfo.Do1Bind = CommandDataToDo1Bind(response);
            m_didoinfo.Do2Bind = CommandDataToDo2Bind(response);
            m_didoinfo.Do3Bind = CommandDataToDo3Bind(response);
        }

        public static void SetDoBind(Common.DidoinfoDoBind do1bind, Common.DidoinfoDoBind do2bind, Common.DidoinfoDoBind do3bind)
        {
            // Format arguments are evaluated left to right, so output 1's binding is checked
            // first, and any invalid one throws before the text is built.
            Command.Send(String.Format("~BINDDO={0},{1},{2}", Do1BindToCommandData(do1bind), Do2BindToCommandData(do2bind), Do3BindToCommandData(do3bind)));

            string response = Command.Receive();

            // The & operator keeps all three parsers running, so a malformed field throws
            // ErrCommand rather than just yielding false.
            Boolean isSuccess = (do1bind == CommandDataToDo1Bind(response))
                              & (do2bind == CommandDataToDo2Bind(response))
                              & (do3bind == CommandDataToDo3Bind(response));

            if (isSuccess)
            {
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

        public static void GetDoInvert()
        {
            Command.Send("~CONTACT?");

            string response = Command.Receive();

            m_didoinfo.Do1Invert = CommandDataToDo1Invert(response);
            m_didoinfo.Do2Invert = CommandDataToDo2Invert(response);
            m_didoinfo.Do3Invert = CommandDataToDo3Invert(response);
        }

        public static void SetDoInvert(Common.DidoinfoDoInvert do1invert, Common.DidoinfoDoInvert do2invert, Common.DidoinfoDoInvert do3invert)
        {
            // Setting INVERT on output 2 only sends ~CONTACT=0,1,0, and the reply is compared
            // through its a and b letters.
            Command.Send(String.Format("~CONTACT={0},{1},{2}", Do1InvertToCommandData(do1invert), Do2InvertToCommandData(do2invert), Do3InvertToCommandData(do3invert)));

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

        public static void GetDoOffDelay()
        {
            Command.Send("~OFFDELAY?");

            string response = Command.Receive();

            m_didoinfo.DoOffDelay = CommandDataToDoOffDelay(response);
        }

        public static void SetDoOffDelay(Common.DidoinfoDoOffDelay dooffdelay)
        {
            // DoOffDelayToCommandData does no range check, so the 1200 limit applies only to the
            // parsed echo.
            Command.Send(String.Format("~OFFDELAY={0}", DoOffDelayToCommandData(dooffdelay)));

            string response = Command.Receive();

            Common.DidoinfoDoOffDelay echoed = CommandDataToDoOffDelay(response);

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

        public static void GetDoOnDelay()
        {
            Command.Send("~ONDELAY?");

            string response = Command.Receive();

            m_didoinfo.DoOnDelay = CommandDataToDoOnDelay(response);
        }

        public static void SetDoOnDelay(Common.DidoinfoDoOnDelay doondelay)
        {
            // As with the off delay, the on delay is sent unchecked and limited only by the echo
            // parser.
            Command.Send(String.Format("~ONDELAY={0}", DoOnDelayToCommandData(doondelay)));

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
            // A keep time of 29 throws ErrOutOfRange from DoKeepTimeToCommandData and nothing is
            // sent, while INVALID_KEEP_TIME is sent as is.
            Command.Send(String.Format("~KEEP={0}", DoKeepTimeToCommandData(dokeeptime)));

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
            // The echo must be one of the two exact sentences that CommandDataToDoKeepSignal
            // accepts, or ErrCommand is thrown.
            Command.Send(String.Format("~KEEPSIGNAL={0}", DoKeepSignalToCommandData(dokeepsignal)));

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
            // A request above 100 stops here with ErrOutOfRange. The echo is read as a decimal
            // times ten, so 25 matches a reply reading 2.5.
            Command.Send(String.Format("~DIDELAY={0}", DiDelayToCommandData(didelay)));

            string response = Command.Receive();

            Common.DidoinfoDiDelay echoed = CommandDataToDiDelay(response);

            // The cache is written only after a matching echo.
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
    }
}
