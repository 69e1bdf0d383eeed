/*
 * Initializes the store helper, then prints whether the rating dialog succeeded.
 */
#:project ../src
using CalsaVel.Lordedor.WinStoreStuff;

var stuff = new WinStoreStuff(new IntPtr(42));
await stuff.Initialize();
Console.WriteLine(await stuff.ShowRatingReviewDialog());
