/*
 * Polls the drive list once a second on a background thread to notice when a drive with the
 * expected volume label appears or goes away. On a match it stores the drive, builds a GameCall
 * rooted at the device folder on that drive and hands it to the form. On a loss it clears the
 * state and tells the form. Both notices reach the UI thread through UpdateUI.
 */
using SelsaRa;
using System;
using System.Threading;
using System.IO;
using System.Windows.Forms;

public class DeviceMonitor
{
	private const string DeviceId = "X360";
	private Thread monitoringThread;
	private FormMain form;
	private bool deviceConnected;
	private DriveInfo deviceDrive;
	private string deviceId;

	public DeviceMonitor(FormMain form)
	{
		this.form = form;
	}

	public void Start()
	{
		monitoringThread = new Thread(MonitorDevice)
		{
			IsBackground = true
		};
		monitoringThread.Start();
	}

	public DriveInfo getDriveInfo()
	{
		return deviceDrive;
	}

	public bool isDeviceConnected()
	{
		return deviceConnected;
	}

	private void MonitorDevice()
	{
		while (true)
		{
			DriveInfo[] drives = DriveInfo.GetDrives();
			if (!deviceConnected)
			{
				foreach (DriveInfo drive in drives)
				{
					// Once a drive has matched in this pass, deviceConnected is true, so later
					// drives are skipped while the matched drive stays ready. Before a match, each
					// drive that fails the test just clears the state again.
					if (!deviceConnected || !deviceDrive.IsReady)
					{
						if (drive.IsReady && drive.VolumeLabel == GPP_STRINGS.DVM_DEVICE_VOLUME_LABEL())
						{
							deviceConnected = true;
							deviceDrive = drive;
							deviceId = drive.VolumeLabel;

							GameCall newGameCall = new GameCall(Path.Combine(drive.Name, GPP_STRINGS.CFM_FOXPILOT_FOLDER_NAME()), drive);
							newGameCall.SetDeviceId(drive.VolumeLabel);
							newGameCall.DriveLetter = drive.Name;

							UpdateUI(GPP_STRINGS.DVM_FOUND_DEVICE_LABEL() + drive.VolumeLabel + GPP_STRINGS.DVM_DEVICE_ON_LETTER() + drive.Name, newGameCall);
						}
						else
						{
							deviceConnected = false;
							deviceDrive = null;
							deviceId = null;
						}
					}
				}
			}
			else
			{
				// An exception while reading a drive that has gone away is treated the same as a
				// removal.
				try
				{
					if (!deviceDrive.IsReady || deviceDrive.VolumeLabel != GPP_STRINGS.DVM_DEVICE_VOLUME_LABEL())
					{
						deviceConnected = false;
						deviceDrive = null;
						deviceId = null;
						UpdateUI(GPP_STRINGS.DVM_DISCONNECTED);
					}
				}
				catch (Exception ex)
				{
					deviceConnected = false;
					deviceDrive = null;
					deviceId = null;
					UpdateUI(GPP_STRINGS.DVM_DISCONNECTED);

					Globals.FPLOG.Error(GPP_STRINGS.DVM_FAILED_DISCONNECT + ex.Message);
				}
			}

			Thread.Sleep(1000);
		}
	}

	private void UpdateUI(string message)
	{
		if (form.InvokeRequired)
		{
			// Invoke is synchronous, so the monitor thread waits until the form has handled the
			// message.
			form.Invoke(new Action<string>(UpdateUI), message);
		}
		else
		{
			form.DisconnectDevice(message);
		}
	}

	// Overloaded method to pass GameCall
	private void UpdateUI(string message, GameCall gameCall)
	{
		if (form.InvokeRequired)
		{
			form.Invoke(new Action<string, GameCall>(UpdateUI), message, gameCall);
		}
		else
		{
			form.SetConnectionMessage(message);
			form.UpdateStatus(message);
			form.SetGameCall(gameCall); // Pass the GameCall object to the form
		}
	}
}
