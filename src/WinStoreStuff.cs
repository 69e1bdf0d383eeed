/*
 * Shows the Store rate-and-review dialog for a desktop window: a store context is fetched, bound
 * to the window handle passed to the constructor, then asked for the dialog, with success returned
 * as a bool. Initialize must run first, since ShowRatingReviewDialog uses the context it sets.
 */
using System;
using Windows.Services.Store;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace CalsaVel.Lordedor.WinStoreStuff
{
	public class WinStoreStuff
	{
		private StoreContext m_storeContext = null;
		private IntPtr m_mainWndHWnd = IntPtr.Zero;

		public WinStoreStuff(IntPtr hWnd)
		{
			this.m_mainWndHWnd = hWnd;
		}

		/// <summary>
		/// Returns void, so callers cannot await it or read the outcome.
		/// </summary>
		public async void LaunchRatingsAndReviews()
		{
			await this.Initialize();
			await this.ShowRatingReviewDialog();
		}

		public async Task Initialize()
		{
			this.m_storeContext = StoreContext.GetDefault();
			// It is required to call this method before call operations that present UI to the user such as returning this form.
			(this.m_storeContext as IInitializeWithWindow).Initialize(this.m_mainWndHWnd);

		}

		public async Task<bool> ShowRatingReviewDialog()
		{
			var result = await this.m_storeContext.RequestRateAndReviewAppAsync();
			return result.Status == StoreRateAndReviewStatus.Succeeded;
		}

		[ComImport]
		[Guid("3E68D4BD-7135-4D10-8018-9FB6D9F33FA1")]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		public interface IInitializeWithWindow
		{
			void Initialize(IntPtr hwnd);
		}

	}

}
