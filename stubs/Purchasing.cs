// Stand-in for the part of Unity's in-app purchasing (UnityEngine.Purchasing) that the game's
// purchase bridge uses. There is no app store here: the store initializes at once and declines
// every purchase as unpaid. Only a test's own call (UnityPurchasing.paidByTest) makes purchases
// come back paid.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }

    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }

    public enum PurchaseProcessingResult { Complete, Pending }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        void InitiatePurchase(string productId);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
    }

    public class ProductDefinition
    {
        public string id { get; }

        public ProductDefinition(string id) => this.id = id;
    }

    public class Product
    {
        public ProductDefinition definition { get; }

        internal Product(string id) => definition = new ProductDefinition(id);
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; }

        internal PurchaseEventArgs(Product product) => purchasedProduct = product;
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }

    public class ConfigurationBuilder
    {
        internal readonly Dictionary<string, ProductType> products = new Dictionary<string, ProductType>();

        public static ConfigurationBuilder Instance(StandardPurchasingModule module) => new ConfigurationBuilder();

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products[id] = type;
            return this;
        }
    }

    public static class UnityPurchasing
    {
        /// <summary>Whether purchases come back paid; false unless a test sets it.</summary>
        public static bool paidByTest;

        /// <summary>
        /// Calls OnInitialized at once, before Initialize returns, and with null extensions; Unity
        /// answers later and passes an extension provider.
        /// </summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
            => listener.OnInitialized(new Store(listener, builder), null);

        private sealed class Store : IStoreController
        {
            private readonly IStoreListener listener;
            private readonly ConfigurationBuilder builder;

            public Store(IStoreListener listener, ConfigurationBuilder builder)
            {
                this.listener = listener;
                this.builder = builder;
            }

            public void InitiatePurchase(string productId)
            {
                var product = new Product(productId);
                // Unknown ids fail as ProductUnavailable and all others as PaymentDeclined unless
                // paidByTest is set; the Complete or Pending answer to a paid purchase is dropped,
                // where Unity keeps a Pending one and delivers it again.
                if (!builder.products.ContainsKey(productId)) listener.OnPurchaseFailed(product, PurchaseFailureReason.ProductUnavailable);
                else if (!paidByTest) listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                else listener.ProcessPurchase(new PurchaseEventArgs(product));
            }
        }
    }
}
