using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using Renci.SshNet;

using TelnetLib;
using NV;

namespace _PLC_pinger {
    /// <summary>
    /// Struktura odpowiedzialna za manipulacje obszerów pamieci
    /// Przechora ilosc odpowiedzi, tresc odpowiedzi bez filtracji i tekst nie zawierajacy pustych znaków,
    /// w razie negatywnych odpowiedzi da dane o zwroconych wyjątkach
    /// </summary>
    public struct TCP_response {
        /// <summary>
        /// Byte count as received, which can differ from the length of ReceivedText when the text
        /// is decoded.
        /// </summary>
        public int ReceivedBytes;
        /// <summary>
        /// Kept as received, with no filtering, per the summary above.
        /// </summary>
        public String ReceivedText;
        /// <summary>
        /// Holds exception text when the exchange failed. As a struct default it is null until set.
        /// </summary>
        public String ExceptionText;
        /// <summary>
        /// Null in a default instance. Read it only after the producer has filled it.
        /// </summary>
        public String[] ParsedText;
        /// <summary>
        /// Stored separately from ParsedText.Length. Callers should rely on it only where it is set
        /// together with the array.
        /// </summary>
        public int ParsedTextLength;
    }
}
