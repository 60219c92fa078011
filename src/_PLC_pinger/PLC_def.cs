/*
 * Holds the state of one polled PLC: identification strings, firmware and type numbers, network
 * address, LED values, mail counters, and the Modbus master and pinger task tied to it. It has no
 * logic; its two enums track a mail state and a task lifecycle, and each starts at its first
 * value.
 */
namespace _PLC_pinger
{
    public class PLC_def
    {
        public enum StateMachine
        { 
            Start,
            WelcomeMail,
            SendOK,
            SendErr
        }

        public string SW_Ver { get; set; } = "";
        public string HW_Ver { get; set; } = "";
        public string FWL_Ver { get; set; } = "";
        public string SN { get; set; } = "";
        public string DescrTCP { get; set; } = "";
        public string NodeName { get; set; } = "";
        public int MaileWyslane { get; set; } = 0;
        public long CzasWysylki { get; set; } = 0;

        public bool Color { get; set; } = false;
        public string IP { get; set; } = "";
        public string Mac { get; set; } = "";
        public string Port { get; set; } = "";
        public int CtrMailTo { get; set; } = 2;
        public int LedCode { get; set; } = 0;
        public int LedArg { get; set; } = 0;
        /// <summary>
        /// Backing fields for the properties below, whose setters store any value without checks.
        /// </summary>
        int firmware = 0;
        int firmwareMajor = 0;
        int firmwareMinor = 0;
        int plc_type = 0;
        int plc_series = 0;
        public int Firmware { get { return firmware; } set { firmware = value; } }
        public int FirmwareMajor { get { return firmwareMajor; } set { firmwareMajor = value; } }
        public int FirmwareMinor { get { return firmwareMinor; } set { firmwareMinor = value; } }
        /// <summary>
        /// Starts at 65535 instead of 0, unlike the other numeric fields.
        /// </summary>
        public int Coupler { get; set; } = 65535;
        public int PLC_type { get { return plc_type;  } set { plc_type = value; } }
        public int PLC_series { get { return plc_series; } set { plc_series = value; } }
        
        /// <summary>
        /// A free string that is separate from the mail state enum, though both start as Start.
        /// </summary>
        public string Status { get; set; } = "Start";
        public string Description { get; set; } = "";
        public string MailTo { get; set; } = "";

        public bool DST { get; set; } = false;

        // -------------------------------------------------------------------------
        // Pola do pingera
        public ModbusTCP.Master MBmaster { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned, as does MBmaster.
        /// </summary>
        private PLC_pinger_task threadPinger;
        public PLC_pinger_task ThreadPinger { get { return threadPinger; } set { threadPinger = value; } }

        /// <summary>
        /// The capitalized private field and the lowercase public property hold one shared value.
        /// </summary>
        private StateMachine MailSM = StateMachine.Start;
        public StateMachine mailSM { get { return MailSM; } set { MailSM = value; } }

        public enum TaskStateMachine { PrgStart, Iddle, Runnable, Busy, Finished }
        TaskStateMachine taskState = TaskStateMachine.PrgStart;
        public TaskStateMachine TaskState { get { return taskState; } set { taskState = value; } }

    }
}
