/*
 * Loads PLC entries from application settings and runs a guard pass every 500 ms. The pass
 * restarts pinger tasks that are no longer alive and limits how many entries may be marked
 * Runnable at once. Each PLC_def carries a ThreadPinger and a TaskState. The guard reads these
 * states, adjusts the public iBusyTasks counter and promotes PrgStart or Iddle entries to
 * Runnable. Each PLC_pinger_task receives the shared list by reference together with its own
 * index. Mail goes to every entry address containing "@" and to one global address from settings.
 */
using System;
using System.Linq; 
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using System.Threading;
using System.Threading.Tasks;

namespace _PLC_pinger
{
    #region PLC_pinger
    public class PLC_pinger
    {
        public List<PLC_def> PLC_List;

        private Thread tPLC_pinger_Guard; //!< Wątek pilnujący / startujący wszystkie pozostałe wątki tego obiektu.
        /// <summary>
        /// Limit for iBusyTasks; the promotion loop stops promoting entries once the counter
        /// reaches it.
        /// </summary>
        private static int constint_iloscRownoczesnychTaskow = 100;

        private myApplicationSettings.MySettings MySettings = new myApplicationSettings.MySettings();

        /// <summary>
        /// Number of entries the guard has promoted to Runnable and not yet seen leave Busy; handed
        /// by reference to the status window.
        /// </summary>
        public int iBusyTasks;

        public void SendMailToAllAdress(string topic, string message) 
        {

            for (int j = 0; j < PLC_List.Count; j++)
            {
                if (PLC_List.ElementAt(j).MailTo.Contains("@")) 
                {
                    eMail.eMail myMail = new eMail.eMail();
                    // Subject is topic, then the entry's IP, " - " and Description; the body has
                    // the IP appended.
                    myMail.SendEmail(topic + PLC_List.ElementAt(j).IP + " - " + PLC_List.ElementAt(j).Description, PLC_List.ElementAt(j).MailTo, message + PLC_List.ElementAt(j).IP);
                }               
            }

            // Settings are reloaded on each call, so the global recipient follows the current
            // settings file.
            MySettings = MySettings.loadMyAppSettings();
            if (MySettings.Setting_Konfiguracja_PingerMailTo.Contains("@")) 
            {
                eMail.eMail myMail = new eMail.eMail();
                myMail.SendEmail(topic, MySettings.Setting_Konfiguracja_PingerMailTo, message);
            }
        }


        /// <summary>
        /// Konstruktor. Obiekt inicjowany odczytem list PLC_pinger_* z pliku ustawień aplikacji.
        /// </summary>
        public PLC_pinger()
        {

            PLC_List = new List<PLC_def>();
            myApplicationSettings.MySettings MySettings = new myApplicationSettings.MySettings();
            MySettings = MySettings.loadMyAppSettings();
            // Port, MailTo and NodeName are read at the same index i, so those arrays must be at
            // least as long as PLC_pinger_Ip.
            for (int i = 0; i < MySettings.PLC_pinger_Ip.Length; i++)
            {
                // Empty IP slots are skipped, so once a slot is skipped a list index j no longer
                // equals the settings index i.
                if (MySettings.PLC_pinger_Ip[i] != "")
                {
                    PLC_def myPLC = new PLC_def();
                    myPLC.IP = MySettings.PLC_pinger_Ip[i];
                    myPLC.Port = MySettings.PLC_pinger_Port[i];
                    myPLC.MailTo = MySettings.PLC_pinger_MailTo[i];
                    myPLC.NodeName = MySettings.PLC_pinger_NodeName[i];
                    PLC_List.Add(myPLC);
                }
            }

            // Runs the first guard pass; each pass starts the next one on a fresh thread.
            tPLC_pinger_Guard = new Thread(() => task_PLC_pinger_Guard());
            tPLC_pinger_Guard.IsBackground = true;
            tPLC_pinger_Guard.SetApartmentState(ApartmentState.STA);
            tPLC_pinger_Guard.Start();
        }

        /// <summary>
        /// Task wykonujący co 500ms pętlę restartującą nieżyjące wątki, ustalający stan pętli głównej.
        /// </summary>
        private void task_PLC_pinger_Guard()
        {
            try
            {
                for (int j = 0; j < PLC_List.Count; j++)
                {

                    // An exception thrown in this loop ends it for all later entries until the
                    // next pass, because the catch is outside the loop.
                    if (PLC_List.ElementAt(j).ThreadPinger.isAlive == false)
                    {
                        // The index j lets the task locate its own entry in the shared list.
                        PLC_List.ElementAt(j).ThreadPinger = new PLC_pinger_task(ref PLC_List, j);
                        PLC_List.ElementAt(j).ThreadPinger.task_PLC_pinger_Start();
                    }         
                }
            }
            catch { }

            #region PLC_List.ElementAt(j).TaskState


            try
            {
                int iloscWStanie = 0;
                for (int j = 0; j < PLC_List.Count; j++)
                {
                    if (PLC_List.ElementAt(j).TaskState == PLC_def.TaskStateMachine.Iddle)
                    {
                        iloscWStanie++;
                    }
                }

                // When every entry is Iddle the counter is reset; an empty list also resets it,
                // since 0 >= 0.
                if (iloscWStanie >= PLC_List.Count)
                {
                    iBusyTasks = 0;
                }

                iloscWStanie = 0;
                for (int j = 0; j < PLC_List.Count; j++)
                {
                    if (PLC_List.ElementAt(j).TaskState == PLC_def.TaskStateMachine.Busy)
                    {
                        iloscWStanie++;
                    }
                }

                // Lowers the counter by at most one per pass. Example: iBusyTasks 5 with 3 entries
                // Busy gives 4, then 3 on the next pass.
                if (iloscWStanie < iBusyTasks && iBusyTasks > 0) { iBusyTasks--; }

                iloscWStanie = 0;
                for (int j = 0; j < PLC_List.Count; j++)
                {
                    if (PLC_List.ElementAt(j).TaskState == PLC_def.TaskStateMachine.Finished)
                    {
                        iloscWStanie++;
                    }
                }

                // When all entries are Finished they return to Iddle with the counter at zero, so
                // the loop below starts a new round in the same pass.
                if (iloscWStanie >= PLC_List.Count)
                {
                    for (int j = 0; j < PLC_List.Count; j++)
                    {
                        PLC_List.ElementAt(j).TaskState = PLC_def.TaskStateMachine.Iddle;
                        iBusyTasks = 0;
                    }
                }

                for (int j = 0; j < PLC_List.Count; j++)
                {
                    // Example: counter 98 with four Iddle entries promotes two, reaching 100; the
                    // other two wait for a later pass.
                    if (iBusyTasks < constint_iloscRownoczesnychTaskow)
                    {
                        // Only PrgStart and Iddle entries are promoted, so an entry is never counted
                        // twice while Runnable or Busy.
                        if ((PLC_List.ElementAt(j).TaskState == PLC_def.TaskStateMachine.PrgStart) ||
                            (PLC_List.ElementAt(j).TaskState == PLC_def.TaskStateMachine.Iddle))
                        {
                            PLC_List.ElementAt(j).TaskState = PLC_def.TaskStateMachine.Runnable;
                            iBusyTasks++;
                        }

                    }           
                }



            }
            catch { }

            #endregion

            // The current thread ends after starting its successor, so normally only one guard
            // pass runs at a time.
            Thread.Sleep(500);
            tPLC_pinger_Guard = new Thread(() => task_PLC_pinger_Guard());
            tPLC_pinger_Guard.IsBackground = true;
            tPLC_pinger_Guard.SetApartmentState(ApartmentState.STA);
            tPLC_pinger_Guard.Start();            
        }

        /// <summary>
        /// Metoda startująca PLC_pinger.
        /// </summary>
        public void PLC_pinger_Start()
        {
            try
            {
                for (int j = 0; j < PLC_List.Count; j++)
                {
                    // Replaces every entry's task unconditionally, including tasks that are still
                    // alive.
                    PLC_List.ElementAt(j).ThreadPinger = new PLC_pinger_task(ref PLC_List, j);
                    PLC_List.ElementAt(j).ThreadPinger.task_PLC_pinger_Start();
                }
            }
            catch{
            }


            
        }


        /// <summary>
        /// Metoda pozwalająca otworzyć okno z aktualnym stanem pracy obiektu.
        /// </summary>
        public void PLC_pinger_Show()
        {
            PLC_pinger_show okno = new PLC_pinger_show(ref PLC_List, ref iBusyTasks);
            // Show opens the window without blocking the caller.
            okno.Show();
        }
    }
    #endregion  
}
