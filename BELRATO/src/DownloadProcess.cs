using BELRATO.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace BELRATO {
	/// <summary>
	/// Keeps the IDs of started helpers for the monitor and for ProcessKill.
	/// </summary>
	public static class DownloadProcess {
		private static List<int> processId = new List<int>();

		//application location
		//assume it will same path as caller
		private static string PROCESS_FILE_NAME = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "plugin\\DownloadManager.exe");

		#region "Windows Service"

		/// <summary>
		/// Display viwer thumbnail
		/// </summary>
		public static bool ThumbnailDownloader(string endpoint, bool isDebug, string BaseUri, string localStoragePath, string fileExt, int totalPages) {
			bool result = false;

			try {
				Process process = new Process();

				// Arguments are joined by single spaces; the URI and the folder are quoted, so a
				// space in them stays inside one argument. With isDebug, shell execute shows the
				// helper's window.
				ProcessStartInfo startInfo = new ProcessStartInfo {
					CreateNoWindow = true,
					UseShellExecute = isDebug,
					FileName = PROCESS_FILE_NAME,
					WindowStyle = isDebug ? ProcessWindowStyle.Normal : ProcessWindowStyle.Hidden,
					ErrorDialog = false,     // If error occurred, don't show error dialog box.
					RedirectStandardError = false,
					Arguments = string.Format(@"{0} {1} {2} ""{3}"" ""{4}"" {5} {6}", IIpc.ProcessTypeDefine.DEFINE_THUMBNAIL, endpoint, isDebug, BaseUri, localStoragePath, fileExt, totalPages),
				};

				process.StartInfo = startInfo;
				process.EnableRaisingEvents = false;    // If you need Exit invoke
				result = process.Start();

				// If Start began no new process, reading Id throws and the catch returns false, so
				// only started helpers are recorded.
				processId.Add(process.Id);
				process.Dispose();
			} catch (Exception exception) {
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Download original file
		/// </summary>
		public static bool FileDownloader(string endpoint, bool isDebug, string OriginalUri, string localPath) {
			bool result = false;

			try {
				Process process = new Process();

				ProcessStartInfo startInfo = new ProcessStartInfo {
					CreateNoWindow = true,
					UseShellExecute = isDebug,
					FileName = PROCESS_FILE_NAME,
					WindowStyle = isDebug ? ProcessWindowStyle.Normal : ProcessWindowStyle.Hidden,
					ErrorDialog = false,     // If error occurred, don't show error dialog box.
					RedirectStandardError = false,
					Arguments = string.Format(@"{0} {1} {2} ""{3}"" ""{4}""", IIpc.ProcessTypeDefine.DEFINE_FILE, endpoint, isDebug, OriginalUri, localPath),
				};

				process.StartInfo = startInfo;
				process.EnableRaisingEvents = false;    // If you need Exit invoke
				result = process.Start();

				processId.Add(process.Id);
				process.Dispose();
			} catch (Exception exception) {
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Sends the IDs recorded so far, so call this after the downloaders it should watch. Its
		/// own ID is not recorded, so ProcessKill leaves it running.
		/// </summary>
		public static bool ProcessMonitor(bool isDebug, string thumbnailFolder) {
			bool result = false;

			try {
				Process process = new Process();

				ProcessStartInfo startInfo = new ProcessStartInfo {
					CreateNoWindow = true,
					UseShellExecute = isDebug,
					FileName = PROCESS_FILE_NAME,
					WindowStyle = isDebug ? ProcessWindowStyle.Normal : ProcessWindowStyle.Hidden,
					ErrorDialog = false,     // If error occurred, don't show error dialog box.
					RedirectStandardError = false,
					Arguments = string.Format(@"{0} {1} {2} {3} ""{4}"" ""{5}"" ""{6}""", IIpc.ProcessTypeDefine.DEFINE_MONITOR, isDebug, Process.GetCurrentProcess().Id, string.Join(" ", processId), thumbnailFolder, App.PageStorage.LocalStorage, ViewerDataModel.Instance.OriginalTempFile),
				};

				process.StartInfo = startInfo;
				process.EnableRaisingEvents = false;    // If you need Exit invoke
				result = process.Start();
				process.Dispose();
			} catch (Exception exception) {
				result = false;
			}

			return result;
		}

		public static void ProcessKill() {
			for (int j = 0; j < processId.Count; j++) {
				// Each ID is tried on its own so an already exited helper does not stop the rest.
				try {
					Process proc = Process.GetProcessById(processId[j]);
					proc.Kill();
				} catch (Exception ex) {
					Debug.WriteLine(ex.ToString());
				}
			}
			// The IDs are spent; a later call must not reach a process that reuses one.
			processId.Clear();
		}

		#endregion
	}
}
