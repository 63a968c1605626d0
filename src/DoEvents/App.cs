/*
 * Runs pending UI work on the current thread: DoEvents pushes a nested dispatcher frame and queues
 * a Background-priority callback that ends it, so higher-priority queued work runs first.
 */
using System.Windows;
using System.Windows.Threading;
namespace DoEvents
{
	public static class ApplicationExtensions
	{
		private delegate void ExitFrameHandler(DispatcherFrame frame);

		public static void DoEvents(this Application application)
		{
			DispatcherFrame enclosingFrame = new DispatcherFrame();
			Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new ExitFrameHandler(delegate(DispatcherFrame frm)
			{
				frm.Continue = false;
			}), enclosingFrame);
			// Blocks here, pumping messages, until that callback clears Continue.
			Dispatcher.PushFrame(enclosingFrame);
		}
	}
	public partial class App : Application
	{
	}
}
