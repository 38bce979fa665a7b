// Stand-ins for the ads service (UnityEngine.Advertisements) and the store
// (UnityEngine.Purchasing). Not an ad network and not a store: ads are supported, ready once
// initialized, and every shown ad finishes at once; every purchase fails as unpaid.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static bool isSupported => true;
        // A test may set it false: then no ad is ready.
        public static bool isInitialized { get; set; }
        public static void Initialize(string gameId, bool testMode) => isInitialized = true;
        public static bool IsReady(string placementId) => isInitialized;

        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("Ad shown: " + placementId);
            options?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}

namespace UnityEngine.Purchasing
{
    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }

    public class ProductDefinition
    {
        public string id { get; }
        public ProductDefinition(string id) { this.id = id; }
    }

    public class Product
    {
        public ProductDefinition definition { get; }
        public Product(string id) { definition = new ProductDefinition(id); }
    }

    /// <summary>The store: nothing is ever paid, so a purchase always fails.</summary>
    public static class Store
    {
        public static void Purchase(string productId, Action<Product, PurchaseFailureReason> onFailed) =>
            onFailed(new Product(productId), PurchaseFailureReason.PaymentDeclined);
    }
}
