/*
 * Checks the store wrapper through the stub: each result should follow the stub's static Answer,
 * and launching should name the window handle.
 */
#:package xunit.v3@3.2.2
#:project ../src
using CalsaVel.Lordedor.WinStoreStuff;
using Windows.Services.Store;
using Xunit;

public class RatingTests
{
	[Fact]
	public async Task ShowRatingReviewDialogTellsWhetherTheUserRated()
	{
		var stuff = new WinStoreStuff(new IntPtr(42));
		await stuff.Initialize();
		StoreContext.Answer = StoreRateAndReviewStatus.Succeeded;
		Assert.True(await stuff.ShowRatingReviewDialog());
		StoreContext.Answer = StoreRateAndReviewStatus.CanceledByUser;
		Assert.False(await stuff.ShowRatingReviewDialog());
	}

	[Fact]
	public void LaunchRatingsAndReviewsOpensTheDialogOverTheWindow()
	{
		var output = new StringWriter();
		// The stub reports the dialog only by printing, so console output is captured here.
		Console.SetOut(output);
		new WinStoreStuff(new IntPtr(7)).LaunchRatingsAndReviews();
		Assert.Contains("Rate and review dialog over window 7:", output.ToString());
	}
}
