// Stand-in for Prime31's Google Play billing plug-in (GoogleIAB, GoogleIABManager, GooglePurchase):
// no payment can be made here, so every purchase answers unpaid on a later frame by
// purchaseFailedEvent (message, response code 3 = billing unavailable). Only a test's own call to
// answerPaidForTests(true) makes purchases answer paid by purchaseSucceededEvent.
using System;
using UnityEngine;

public static class GoogleIAB
{
	const int BillingUnavailable = 3;
	static bool answerPaid;

	public static void init(string publicKey)
	{
		Debug.Log("GoogleIAB: initialised");
	}

	public static void queryInventory(string[] skus)
	{
		Debug.Log("GoogleIAB: query inventory " + string.Join(", ", skus));
	}

	public static void purchaseProduct(string sku)
	{
		Debug.Log("GoogleIAB: purchase " + sku);
		bool paid = answerPaid;
		Engine.Later(() =>
		{
			if (paid) GoogleIABManager.raisePurchaseSucceeded(new GooglePurchase { productId = sku });
			else GoogleIABManager.raisePurchaseFailed("purchase of " + sku + " not paid: billing unavailable", BillingUnavailable);
		});
	}

	// For tests only: nothing in the game, host, settings or files may call it.
	public static void answerPaidForTests(bool paid) { answerPaid = paid; }
}

public static class GoogleIABManager
{
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string, int> purchaseFailedEvent;

	internal static void raisePurchaseSucceeded(GooglePurchase purchase) { purchaseSucceededEvent?.Invoke(purchase); }
	internal static void raisePurchaseFailed(string message, int response) { purchaseFailedEvent?.Invoke(message, response); }
}

public class GooglePurchase
{
	public string productId;
}
