// Stand-in for the Prime31 Google IAB plugin (Android in-app billing). There is no store: billing
// reports itself supported, but a purchase is never paid, so it fails, unless a test has called
// GoogleIAB.SetPurchaseSucceedsForTest(true). Nothing else sets that. Results come back as the
// plugin's events, raised on a later frame by the GoogleIABManager object, as the store's answers
// would.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GooglePurchase
{
    public string productId;
    public string developerPayload;
    public string originalJson;
    public string signature;

    public override string ToString()
    {
        return "<GooglePurchase> productId: " + productId + ", developerPayload: " + developerPayload;
    }
}

public class GoogleSkuInfo
{
    /// <summary>
    /// Only the product id is filled in here; the plugin's GoogleSkuInfo also carries the title,
    /// price, type and description that the store sends back.
    /// </summary>
    internal string productId;

    public override string ToString()
    {
        return "<GoogleSkuInfo> productId: " + productId;
    }
}

public static class GoogleIAB
{
    // Google Play's "user cancelled" answer: the purchase was not paid.
    private const int UnpaidResponse = 1;

    private static bool sPurchaseSucceeds;
    /// <summary>
    /// Owned items last only for this session in memory, whereas Google Play keeps unconsumed
    /// purchases on the account, so its inventory query still returns them after a restart.
    /// </summary>
    private static readonly Dictionary<string, GooglePurchase> sOwned = new Dictionary<string, GooglePurchase>();

    // For tests only: whether the next purchases are paid.
    public static void SetPurchaseSucceedsForTest(bool succeeds)
    {
        sPurchaseSucceeds = succeeds;
    }

    public static void init(string publicKey)
    {
        // The public key is ignored here; the plugin uses it to check purchase signatures.
        GoogleIABManager.Post(GoogleIABManager.RaiseBillingSupported);
    }

    public static void queryInventory(string[] skus)
    {
        List<GooglePurchase> purchases = new List<GooglePurchase>();
        List<GoogleSkuInfo> infos = new List<GoogleSkuInfo>();
        if (skus != null)
        {
            foreach (string sku in skus)
            {
                GooglePurchase owned;
                if (sOwned.TryGetValue(sku, out owned)) purchases.Add(owned);
                GoogleSkuInfo info = new GoogleSkuInfo();
                info.productId = sku;
                infos.Add(info);
            }
        }
        GoogleIABManager.Post(() => GoogleIABManager.RaiseQueryInventorySucceeded(purchases, infos));
    }

    public static void purchaseProduct(string sku, string developerPayload)
    {
        if (!sPurchaseSucceeds)
        {
            GoogleIABManager.Post(() => GoogleIABManager.RaisePurchaseFailed("purchase of " + sku + " was not paid", UnpaidResponse));
            return;
        }
        GooglePurchase purchase = new GooglePurchase();
        purchase.productId = sku;
        purchase.developerPayload = developerPayload;
        // Google Play's purchase JSON also holds fields such as orderId, purchaseTime and
        // purchaseToken; this one has only the product, the payload and purchaseState 0.
        purchase.originalJson = "{\"productId\":\"" + sku + "\",\"developerPayload\":\"" + developerPayload + "\",\"purchaseState\":0}";
        purchase.signature = string.Empty;
        sOwned[sku] = purchase;
        GoogleIABManager.Post(() =>
        {
            GoogleIABManager.RaisePurchaseCompleteAwaitingVerification(purchase.originalJson, purchase.signature);
            GoogleIABManager.RaisePurchaseSucceeded(purchase);
        });
    }

    public static void consumeProducts(string[] skus)
    {
        if (skus == null) return;
        foreach (string sku in skus)
        {
            GooglePurchase owned;
            if (sOwned.TryGetValue(sku, out owned))
            {
                sOwned.Remove(sku);
                GoogleIABManager.Post(() => GoogleIABManager.RaiseConsumePurchaseSucceeded(owned));
            }
            else
            {
                string id = sku;
                GoogleIABManager.Post(() => GoogleIABManager.RaiseConsumePurchaseFailed("item not owned: " + id));
            }
        }
    }
}

public class GoogleIABManager : MonoBehaviour
{
    public static event Action billingSupportedEvent;
    public static event Action<string> billingNotSupportedEvent;
    public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
    public static event Action<string> queryInventoryFailedEvent;
    public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
    public static event Action<GooglePurchase> purchaseSucceededEvent;
    public static event Action<string, int> purchaseFailedEvent;
    public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
    public static event Action<string> consumePurchaseFailedEvent;

    private static GoogleIABManager sInstance;
    private static readonly Queue<Action> sPending = new Queue<Action>();

    internal static void Post(Action raise)
    {
        if (sInstance == null)
        {
            GameObject go = new GameObject("GoogleIABManager");
            DontDestroyOnLoad(go);
            sInstance = go.AddComponent<GoogleIABManager>();
        }
        sPending.Enqueue(raise);
    }

    private void Update()
    {
        int n = sPending.Count;
        while (n-- > 0) sPending.Dequeue()();
    }

    internal static void RaiseBillingSupported()
    {
        if (billingSupportedEvent != null) billingSupportedEvent();
    }

    internal static void RaiseQueryInventorySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
    {
        if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(purchases, skus);
    }

    internal static void RaisePurchaseCompleteAwaitingVerification(string purchaseData, string signature)
    {
        if (purchaseCompleteAwaitingVerificationEvent != null) purchaseCompleteAwaitingVerificationEvent(purchaseData, signature);
    }

    internal static void RaisePurchaseSucceeded(GooglePurchase purchase)
    {
        if (purchaseSucceededEvent != null) purchaseSucceededEvent(purchase);
    }

    internal static void RaisePurchaseFailed(string error, int response)
    {
        if (purchaseFailedEvent != null) purchaseFailedEvent(error, response);
    }

    internal static void RaiseConsumePurchaseSucceeded(GooglePurchase purchase)
    {
        if (consumePurchaseSucceededEvent != null) consumePurchaseSucceededEvent(purchase);
    }

    internal static void RaiseConsumePurchaseFailed(string error)
    {
        if (consumePurchaseFailedEvent != null) consumePurchaseFailedEvent(error);
    }
}
