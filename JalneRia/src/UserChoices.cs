using System;
using System.Collections.Generic;

using TorviRix;
using JalneRia;
using JalneRia.Defragmentation.Types;
using JalneRia.DefragCore;
using AbSettingsKeeper;
using JalneRia.Commons;

/**
 * Class: implements the data container for choices that the user made
 */
internal class UserChoices
{
    internal enum TimePlanType { SCHEDULE, AUTOJET, SYSTEM_START, UNDEFINED };

    internal TimePlanType PlanType { get; set; }

    internal List<DriveObject> SelectedDrives { get; set; }

    public DefragStrategies ScheduleAlgorithm;

    /// <summary>
    /// Drives are stored as a single string of lower-case letters, for example "cd" for C: and D:.
    /// </summary>
    public void Save(SettingsKeeper sk)
    {
	string drives = "";
	foreach (DriveObject drive in SelectedDrives)
	{
	    drives += drive.DriveLetter[0].ToString().ToLower();
	}
	MainForm.Instance.SettingsKeeper.SetEntry("ScheduleWizard.SelectedDrives", drives);
	MainForm.Instance.SettingsKeeper.SetEntry("ScheduleWizard.Algorithm", ScheduleAlgorithm.ToString().ToLower());
    }

    /**
     * Load method for this container class
     */
    public void Load()
    {
	// if drives have been saved, we must load them first because
	// of colorization
	PlanType = TimePlanType.UNDEFINED;
	// The checks run in order and later ones win. A SYSTEM_START setting overrides AUTOJET, which
	// overrides a scheduled job.
	if (ScheduleTask.StaticJobIsScheduled("JalneRia"))
	    PlanType = TimePlanType.SCHEDULE;
	SettingEntry entry = MainForm.Instance.SettingsKeeper.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".AutoJetEnabled");
	if (entry != null && entry.Value.ToLower().Equals("true"))
	    PlanType = TimePlanType.AUTOJET;
	entry = MainForm.Instance.SettingsKeeper.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".Scheduler");
	if (entry != null && entry.Value.ToLower().Equals("true"))
	    PlanType = TimePlanType.SYSTEM_START;
	entry = MainForm.Instance.SettingsKeeper.GetEntry("ScheduleWizard.SelectedDrives");
	if (entry != null)
	{
	    string s = entry.Value;
	    char[] c = s.ToCharArray();
	    foreach (Char letter in c)
	    {
		foreach (DriveObject drive in MainForm.Instance.DriveObjects)
		{
		    // Letters are matched without regard to case, and a drive already selected is not
		    // added twice. SelectedDrives must be non-null before Load runs.
		    if (String.Compare(drive.DriveLetter[0].ToString(), letter.ToString(), true) == 0 &&
			!SelectedDrives.Contains(drive))
			    SelectedDrives.Add(drive);
		}
	    }
	}
	entry = MainForm.Instance.SettingsKeeper.GetEntry("ScheduleWizard.Algorithm");
	if (entry == null)
	    return;
	// The saved algorithm text is read back into a strategy. The default strategy is used when
	// the text cannot be read.
	try
	{
	    ScheduleAlgorithm = (DefragStrategies)Enum.Parse(typeof(DefragStrategies), entry.Value, true);
	}
	catch (ArgumentException)
	{
	    ScheduleAlgorithm = DefragCoreInterface.GetDefaultDefragStrategy(MainForm.Instance.SettingsKeeper);
	}
    }
} //class UserChoices
