using UnityEngine;
using UnityEngine.Purchasing;

namespace Stores
{
    /// <summary>
    /// Sells the gem packs through the app store and credits a paid pack to the shop with its gems
    /// and dollars. Pack n has product_Id[n], gem_Pack[n] and dollar_Pack[n].
    /// </summary>
    public class Purchaser : MonoBehaviour, IStoreListener
    {
        public Upgrades_Shop upgrades_Shop_Script;
        public string[] product_Id;
        public int[] gem_Pack;
        public int[] dollar_Pack;

        private IStoreController store_Controller;

        void Start()
        {
            ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
            for (int i = 0; i < product_Id.Length; i++)
            {
                builder.AddProduct(product_Id[i], ProductType.Consumable);
            }
            UnityPurchasing.Initialize(this, builder);
        }

        /// <summary>
        /// The buy button of pack a. Nothing is credited here; a paid purchase comes back through
        /// ProcessPurchase.
        /// </summary>
        public void Buy_Gem_Pack(int a)
        {
            store_Controller.InitiatePurchase(product_Id[a]);
        }

        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {
            store_Controller = controller;
        }

        public void OnInitializeFailed(InitializationFailureReason error)
        {
            print("Store initialization failed: " + error);
        }

        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
        {
            for (int i = 0; i < product_Id.Length; i++)
            {
                if (args.purchasedProduct.definition.id == product_Id[i])
                {
                    upgrades_Shop_Script.Purchasing_Gem(gem_Pack[i], dollar_Pack[i]);
                }
            }
            return PurchaseProcessingResult.Complete;
        }

        public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
        {
            print("Purchase of " + product.definition.id + " failed: " + failureReason);
        }
    }
}
