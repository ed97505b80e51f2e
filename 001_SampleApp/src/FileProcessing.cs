/*
 * Simulates handling one file synchronously: after a delay it raises StatusEvent three times
 * (Opened, Processed, Closed) with pauses between; without subscribers it only waits.
 */
using System.Threading;

namespace SampleApp {
	internal class FileProcessing {
		private readonly string filename;
		private StatusEventHandler statusEvent;

		public event StatusEventHandler StatusEvent {
			add {
				statusEvent += value;
			}
			remove {
				statusEvent -= value;
			}
		}
		public FileProcessing(string fileName) {
			filename = fileName;
		}
		public void Processing() {
			Thread.Sleep(500);
			if (statusEvent != null) {
				// One args object is reused for all three raises, so a handler that keeps this
				// reference sees the later status changes.
				StatusEventArgs args = new StatusEventArgs { Name = filename, Status = "Opened" };
				statusEvent(this, args);
				Thread.Sleep(500);
				args.Status = "Processed";
				statusEvent(this, args);
				Thread.Sleep(1000);
				args.Status = "Closed";
				statusEvent(this, args);
				Thread.Sleep(500);
			}
		}
	}
}
