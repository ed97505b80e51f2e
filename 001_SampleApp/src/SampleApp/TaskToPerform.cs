/*
 * Walks a directory's files one at a time on the calling thread, passing each to FileProcessing
 * and relaying its status events. It raises a progress step after each file and a completion event
 * at the end.
 */
using System.IO;
using System;

namespace SampleApp {
	internal delegate void CompletedEventHandler(object sender);
	internal delegate void ProgressValueChangedEventHandler(object sender, ProgressValueChangeEventArgs e);
	internal delegate void StatusEventHandler(object sender, StatusEventArgs e);
	internal class TaskToPerform {

		private StatusEventHandler statusEvent;
		private CompletedEventHandler complete;
		private ProgressValueChangedEventHandler progressValueChange;
		public event StatusEventHandler StatusEvent {
			add {
				this.statusEvent += value;
			}
			remove {
				this.statusEvent -= value;
			}
		}
		public event CompletedEventHandler Complete {
			add {
				this.complete += value;
			}
			remove {
				this.complete -= value;
			}
		}
		public event ProgressValueChangedEventHandler ProgressValueChanged {
			add {
				progressValueChange += value;
			}
			remove {
				progressValueChange -= value;
			}
		}

		public void IterateFile(string path) {
			// Only top-level files are returned; subdirectories are not searched.
			string[] files = Directory.GetFiles(path, "*.*");
			int count = files.Length;
			int counter = 1;
			foreach (string file in files) {
				FileProcessing f = new FileProcessing(file);
				f.StatusEvent += This_StatusEvent;
				f.Processing();
				if (progressValueChange != null) {
					// Value runs from 1 to count, so three files report 1, 2 and 3 out of MaxValue
					// 3.
					progressValueChange(this, new ProgressValueChangeEventArgs { MaxValue = count, MinValue = 0, Value = counter++ });
				}
			}
			// Raised even when the directory has no files.
			if (complete != null)
				complete(this);
		}
		public void This_StatusEvent(object sender, StatusEventArgs e) {
			// The original sender is passed on, so handlers receive the FileProcessing instance
			// rather than this object.
			if (statusEvent != null)
				statusEvent(sender, e);
		}
	}
}
