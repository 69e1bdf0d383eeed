// Stand-in for the Windows Store (Windows.Services.Store), which only Windows has.
using System;
using System.Threading.Tasks;
using CalsaVel.Lordedor.WinStoreStuff;

namespace Windows.Services.Store
{
	public enum StoreRateAndReviewStatus
	{
		Succeeded,
		CanceledByUser
	}

	public class StoreRateAndReviewResult
	{
		public StoreRateAndReviewStatus Status { get; set; }
	}

	public class StoreContext : WinStoreStuff.IInitializeWithWindow
	{
		public static StoreRateAndReviewStatus Answer = StoreRateAndReviewStatus.CanceledByUser;
		private IntPtr m_ownerHWnd = IntPtr.Zero;

		public static StoreContext GetDefault()
		{
			return new StoreContext();
		}

		public void Initialize(IntPtr hwnd)
		{
			this.m_ownerHWnd = hwnd;
		}

		/// <summary>
		/// Shows no dialog, unlike the Windows Store; it prints a line and returns Answer.
		/// </summary>
		public Task<StoreRateAndReviewResult> RequestRateAndReviewAppAsync()
		{
			Console.WriteLine("Rate and review dialog over window " + this.m_ownerHWnd + ": " + Answer);
			return Task.FromResult(new StoreRateAndReviewResult { Status = Answer });
		}
	}
}
