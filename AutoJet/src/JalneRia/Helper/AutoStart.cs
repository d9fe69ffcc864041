/*
 * Creates, checks or removes a scheduled task that starts a given executable at user logon,
 * through the TaskScheduler wrapper. The constructor stores the lowercased path and opens the
 * scheduler. EnabledThroughTaskPlanner reports whether the named task exists and targets that
 * path; setting it to true creates or reuses the task, and setting it to false deletes it.
 * CommandlineParameters reads and writes the task's arguments. Members reuse the shared field t
 * and return false, an empty string or nothing when the task can't be opened.
 */
using System;
using Microsoft.Win32;
using System.Diagnostics;
using TaskScheduler;

namespace JalneRia.Helper
{
    /// <summary>
    /// Class to check and set startup property using the task scheduler
    /// </summary>
    public class AutoStart
    {
        TaskScheduler.ScheduledTasks st;
        TaskScheduler.Task t;
        /// <summary>
        /// Lowercased in the constructor so the getter's comparison ignores case.
        /// </summary>
        private string applicationName;  // Typically Application.ExecutablePath
        private string name;

        public bool EnabledThroughTaskPlanner{
            get {
                try
                {
                    t = st.OpenTask(name);
                }
                catch
                {
                    return false;
                }

                if (t != null)
                    if (t.ApplicationName.ToLower() == applicationName)
                        return true;
                    else
                        return false;

                return false;
            }
            set{
            try
            {
                if (value == true)
                {
                    try
                    {
                        // Per the catch below, an existing name raises ArgumentException, and that
                        // task is then reopened and overwritten.
                        t = st.CreateTask(name);
                    }
                    catch (ArgumentException) // task already exists
                    {
                        try
                        {
                            t = st.OpenTask(name);
                        }
                        catch
                        {
                            // if error->just go out and do nothing further
                            return;
                        }
                    }
                    catch (Exception )
                    {
                        // if error->just go out and do nothing further
                        return;
                    }

                    t.ApplicationName = applicationName;
                    t.Flags = TaskFlags.RunOnlyIfLoggedOn;
                    // A null password together with RunOnlyIfLoggedOn runs the task as the current
                    // user only while that user is logged on.
                    t.SetAccountInformation(Environment.UserName, null);
                    t.IdleWaitMinutes = 0;
                    t.Priority = ProcessPriorityClass.High;
                    // Clearing first keeps a reused task at a single logon trigger.
                    t.Triggers.Clear();

                    OnLogonTrigger d = new OnLogonTrigger();
                    t.Triggers.Add(d);
                    t.Save();
                    t.Close();
                }
                else
                {
                    st.DeleteTask(name);
                }
            }
            catch (Exception exc)
            {
            }
        }
        }

        public string CommandlineParameters
        {
            get
            {
                string value="";
                try
                {
                    t = st.OpenTask(name);
                }
                catch
                {
                    return "";                    
                }

                if (t != null)
                {
                    value = t.Parameters;
                    t.Close();
                }
                return value;
            }
            set
            {
                try
                {
                    t = st.OpenTask(name);
                }
                catch
                {
                    return;
                }
                // Parameters are written only to a task that already exists, so enable the task
                // before setting them.
                if (t != null)
                {
                    t.Parameters = value;
                    t.Save();
                    t.Close();
                }
            }
        }


        public AutoStart(string name)
            : this(name, System.Windows.Forms.Application.ExecutablePath)       
        {            
        }

        public AutoStart(string name, string path)
        {
            applicationName = path.ToLower();
            this.name = name;
				try
				{
					st = new TaskScheduler.ScheduledTasks();						
				}
				catch 
				{
					// On failure st stays null, so later OpenTask calls throw and the getters
					// return false or an empty string.
					return;
				}
        }
    }
}
