using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Threading;

namespace _PLC_pinger
{
    /// <summary>
    /// Thread that pings one PLC of the list each time the guard marks its entry Runnable, and
    /// mails the entry's contact when the PLC stops answering and when it answers again.
    /// </summary>
    public class PLC_pinger_task
    {
        private List<PLC_def> PLC_List;
        private int index;
        private Thread tPLC_pinger_task;

        public PLC_pinger_task(ref List<PLC_def> list, int index)
        {
            PLC_List = list;
            this.index = index;
        }

        public bool isAlive
        {
            get { return tPLC_pinger_task != null && tPLC_pinger_task.IsAlive; }
        }

        public void task_PLC_pinger_Start()
        {
            tPLC_pinger_task = new Thread(() => task_PLC_pinger());
            tPLC_pinger_task.IsBackground = true;
            tPLC_pinger_task.Start();
        }

        private void task_PLC_pinger()
        {
            while (true)
            {
                PLC_def plc = PLC_List[index];
                if (plc.TaskState == PLC_def.TaskStateMachine.Runnable)
                {
                    plc.TaskState = PLC_def.TaskStateMachine.Busy;
                    bool odpowiada = false;
                    try
                    {
                        using (Ping ping = new Ping())
                        {
                            odpowiada = ping.Send(plc.IP, 1000).Status == IPStatus.Success;
                        }
                    }
                    catch { }
                    plc.Color = odpowiada;
                    plc.Status = odpowiada ? "OK" : IxleDor.Properties.Resources.Pinger_czekamnapolaczenie;

                    if (!odpowiada && plc.mailSM != PLC_def.StateMachine.SendErr)
                    {
                        wyslijMail(plc, "Sterownik nie odpowiada: ");
                        plc.mailSM = PLC_def.StateMachine.SendErr;
                    }
                    else if (odpowiada && plc.mailSM == PLC_def.StateMachine.SendErr)
                    {
                        wyslijMail(plc, "Sterownik odpowiada ponownie: ");
                        plc.mailSM = PLC_def.StateMachine.SendOK;
                    }
                    plc.TaskState = PLC_def.TaskStateMachine.Finished;
                }
                Thread.Sleep(100);
            }
        }

        private void wyslijMail(PLC_def plc, string tresc)
        {
            if (!plc.MailTo.Contains("@")) return;
            eMail.eMail myMail = new eMail.eMail();
            myMail.SendEmail(tresc + plc.IP + " - " + plc.NodeName, plc.MailTo, plc.IP + " - " + plc.NodeName);
            plc.MaileWyslane++;
            plc.CzasWysylki = DateTime.Now.Ticks;
        }
    }
}
