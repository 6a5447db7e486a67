/*
 * Sells consumable in-app products through Unity IAP and credits them into PlayerPrefs. Start
 * builds the catalogue and calls UnityPurchasing.Initialize, which later reports back through
 * OnInitialized or OnInitializeFailed. Each UI Buy_ method passes its product id to BuyProductID,
 * which starts an asynchronous purchase. The store then calls ProcessPurchase on success or
 * OnPurchaseFailed otherwise. ProcessPurchase matches the id, reads the relevant PlayerPrefs
 * totals, adds the pack amount and writes them back.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Purchaser : MonoBehaviour, IStoreListener
{
	/// <summary>
	/// Points to the most recently awakened instance, assigned in Awake.
	/// </summary>
	public static Purchaser P_Object { get; set; }


	public Button Start_pack_btn;

	public Button Coins1_btn;
	public Button Coins2_btn;
	public Button Coins3_btn;
	public Button Coins4_btn;
	public Button Coins5_btn;
	public Button Coins6_btn;
	public Button gems1_btn;
	public Button gems2_btn;
	public Button gems3_btn;
	public Button gems4_btn;
	public Button KidsMode_btn;

	/// <summary>
	/// Static, so the controller outlives this component, and a second Purchaser's Start skips
	/// initialization once it is set.
	/// </summary>
	private static IStoreController m_StoreController;
	private static IExtensionProvider m_StoreExtensionProvider;
	public static string starterPack = "starter_pack";
   

	public static string coins_1 = "petty_coins";
	public static string coins_2 = "bunch_of_coins";
	public static string coins_3 = "whole_lots_of_coins";
	public static string coins_4 = "loads_of_coins";
	public static string coins_5 = "tons_of_coins";
	public static string coins_6 = "mega_ton_of_coins";

	public static string gems_1 = "petty_gems";
	public static string gems_2 = "bunch_of_gems";
	public static string gems_3 = "whole_lots_of_gems";
	public static string gems_4 = "tons_of_gems";
    public static string kids_mode = "kids_mode";

    /// <summary>
    /// Scratch values for ProcessPurchase only; the persisted totals live in PlayerPrefs.
    /// </summary>
    private int coins; 
    private int gems;
    private int shields;
    private int kid;
       
	private void Awake()
	{
		P_Object = this;
        
	}
	// Use this for initialization
	void Start()
	{
		if (m_StoreController == null)
		{
			InitializePurchasing();
		}
	   
	}

	public void InitializePurchasing()
	{
		// Both store objects arrive together in OnInitialized, so until then repeated calls
		// rebuild and re-request initialization.
		if (IsInitialized())
		{
			return;
		}

		var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

		// Every product is Consumable, so the store allows buying the same id again and each
		// purchase is credited again.
		builder.AddProduct(starterPack, ProductType.Consumable);
		
		builder.AddProduct(coins_1, ProductType.Consumable);
		builder.AddProduct(coins_2, ProductType.Consumable);
		builder.AddProduct(coins_3, ProductType.Consumable);
		builder.AddProduct(coins_4, ProductType.Consumable);
		builder.AddProduct(coins_5, ProductType.Consumable);
		builder.AddProduct(coins_6, ProductType.Consumable);

		builder.AddProduct(gems_1, ProductType.Consumable);
		builder.AddProduct(gems_2, ProductType.Consumable);
		builder.AddProduct(gems_3, ProductType.Consumable);
		builder.AddProduct(gems_4, ProductType.Consumable);
        builder.AddProduct(kids_mode, ProductType.Consumable);

		// Returns before the store is ready, so purchases attempted in the meantime hit the "Not
		// initialized" branch.
		UnityPurchasing.Initialize(this, builder);
	}

	private bool IsInitialized()
	{
		return m_StoreController != null && m_StoreExtensionProvider != null;
	}


	//Coin buttons
	public void Buy_coins1()
	{
		BuyProductID(coins_1);
	}

	public void Buy_coins2()
	{
		BuyProductID(coins_2);
	}

	public void Buy_coins3()
	{
		BuyProductID(coins_3);
	}

	public void Buy_coins4()
	{
		BuyProductID(coins_4);
	}

	public void Buy_coins5()
	{
		BuyProductID(coins_5);
	}

	public void Buy_coins6()
	{
		BuyProductID(coins_6);
	}

	//Starter pack button
	public void Buy_Starter_Pack()
	{
		BuyProductID(starterPack);
	}

	//Gem buttons
	public void Buy_gems1()
	{
		BuyProductID(gems_1);
	}

	public void Buy_gems2()
	{
		BuyProductID(gems_2);
	}

	public void Buy_gems3()
	{
		BuyProductID(gems_3);
	}

	public void Buy_gems4()
	{
		BuyProductID(gems_4);
	}

    public void Buy_KidsMode()
    {
        BuyProductID(kids_mode);
    }


    /// <summary>
    /// Only logs and does nothing else when the store is not ready, the id is unknown or the
    /// product is not available, so the caller gets no result.
    /// </summary>
    void BuyProductID(string productId)
	{
		if (IsInitialized())
		{
			Product product = m_StoreController.products.WithID(productId);
			if (product != null && product.availableToPurchase)
			{
				Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
				// The outcome comes back later through ProcessPurchase or OnPurchaseFailed, not
				// from this call.
				m_StoreController.InitiatePurchase(product);
			}

			else
			{
				Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
			}
		}

		else
		{
			Debug.Log("BuyProductID FAIL. Not initialized.");
		}
	}



	public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
	{
		m_StoreController = controller;
		m_StoreExtensionProvider = extensions;
	}

	public void OnInitializeFailed(InitializationFailureReason error)
	{
		Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
	}

	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
	{
		// Ordinal comparison means ids must match case and characters exactly; the first matching
		// branch is the only one applied.
		if (String.Equals(args.purchasedProduct.definition.id, starterPack, StringComparison.Ordinal))
		{
            // A per-product flag that stays 1 however many times the product is bought.
            PlayerPrefs.SetInt("start_pack", 1);
			Debug.Log("Starter Pack ");

            // GetInt returns 0 for a missing key, so a first purchase takes player_score from 0 to
            // 100,000.
            coins = PlayerPrefs.GetInt("player_score");
            coins += 100000;
            PlayerPrefs.SetInt("player_score", coins);

            gems = PlayerPrefs.GetInt("gem_count");
            gems += 100;
            PlayerPrefs.SetInt("gem_count", gems);
  
            // Adds 5 to the value under the shield_price key.
            shields = PlayerPrefs.GetInt("shield_price");
            shields += 5;
            PlayerPrefs.SetInt("shield_price", shields);


        }

        //Coins purchase IDS
        else if (String.Equals(args.purchasedProduct.definition.id, coins_1, StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("coins_1", 1);
            Debug.Log("Petty coins ($0.99): 15,000");

            coins = PlayerPrefs.GetInt("player_score");
            // For example, 2,000 stored coins become 17,000.
            coins += 15000;
            PlayerPrefs.SetInt("player_score", coins);

        }

        else if (String.Equals(args.purchasedProduct.definition.id, coins_2, StringComparison.Ordinal))
        {
            Debug.Log("Bunch of Coins ($4.49): 100,000");
            PlayerPrefs.SetInt("coins_2", 1);
            coins = PlayerPrefs.GetInt("player_score");
            coins += 100000;
            PlayerPrefs.SetInt("player_score", coins);

        }

        else if (String.Equals(args.purchasedProduct.definition.id, coins_3, StringComparison.Ordinal))
        {

            Debug.Log("Whole Lots of Coins ($9.99): 350,000.");
            PlayerPrefs.SetInt("coins_3", 1);
            coins = PlayerPrefs.GetInt("player_score");
            coins += 350000;
            PlayerPrefs.SetInt("player_score", coins);

        }

        else if (String.Equals(args.purchasedProduct.definition.id, coins_4, StringComparison.Ordinal))
        {
            Debug.Log("Loads of Coins (19.99): 650,000.");
            PlayerPrefs.SetInt("coins_4", 1);
            coins = PlayerPrefs.GetInt("player_score");
            coins += 650000;
            PlayerPrefs.SetInt("player_score", coins);

        }

        else if (String.Equals(args.purchasedProduct.definition.id, coins_5, StringComparison.Ordinal))
        {
            Debug.Log("Tons of Coins ($49.99): 2,000,000.");
            PlayerPrefs.SetInt("coins_5", 1);
            coins = PlayerPrefs.GetInt("player_score");
            coins += 2000000;
            PlayerPrefs.SetInt("player_score", coins);

        }

        else if (String.Equals(args.purchasedProduct.definition.id, coins_6, StringComparison.Ordinal))
        {
            Debug.Log("Megaton of Coins ($99.99): 10,000,000.");
            PlayerPrefs.SetInt("coins_6", 1);
            coins = PlayerPrefs.GetInt("player_score");
            // player_score is an int, so its total is bounded by int.MaxValue, about 2.1 billion,
            // roughly 214 of these packs.
            coins += 10000000;
            PlayerPrefs.SetInt("player_score", coins);

        }

        //Gems Purchase ID
        else if (String.Equals(args.purchasedProduct.definition.id, gems_1, StringComparison.Ordinal))
        {
            Debug.Log("Petty Gems ($4.49): 80.");
            PlayerPrefs.SetInt("gems_1", 1);
            // Gem packs add to gem_count the same way coins add to player_score.
            gems = PlayerPrefs.GetInt("gem_count");
            gems += 80;
            PlayerPrefs.SetInt("gem_count", gems);
        }

        else if (String.Equals(args.purchasedProduct.definition.id, gems_2, StringComparison.Ordinal))
        {
            Debug.Log("Bunch of Gems ($19.99): 350.");
            PlayerPrefs.SetInt("gems_2", 1);
            gems = PlayerPrefs.GetInt("gem_count");
            gems += 350;
            PlayerPrefs.SetInt("gem_count", gems);
        }

        else if (String.Equals(args.purchasedProduct.definition.id, gems_3, StringComparison.Ordinal))
        {

            Debug.Log("Whole Lots of Gems ($49.99): 1000.");
            PlayerPrefs.SetInt("gems_3", 1);
            gems = PlayerPrefs.GetInt("gem_count");
            gems += 1000;
            PlayerPrefs.SetInt("gem_count", gems);
        }

        else if (String.Equals(args.purchasedProduct.definition.id, gems_4, StringComparison.Ordinal))
        {
            Debug.Log("Tons of Gems ($99.99): 3,000");
            PlayerPrefs.SetInt("gems_4", 1);
            gems = PlayerPrefs.GetInt("gem_count");
            gems += 3000;
            PlayerPrefs.SetInt("gem_count", gems);

        }

        //Kids Mode 
        else if(String.Equals(args.purchasedProduct.definition.id, kids_mode, StringComparison.Ordinal))
        {
            Debug.Log("KidsMode");
            // Kids mode also grants 100,000 coins on every purchase.
            coins = PlayerPrefs.GetInt("player_score");
            coins += 100000;
            PlayerPrefs.SetInt("player_score", coins);

            // The previous value is only logged; the key is then set to 1 whatever it was.
            kid = PlayerPrefs.GetInt("Kids_mode");
            Debug.Log("Kid in purchaer" + kid);
            PlayerPrefs.SetInt("Kids_mode", 1);

        }
         
 
        else
		{
		}

		// Returns Complete for every id, including ones no branch matched, so the store treats
		// those transactions as finished without any credit.
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
	{
		{
			// Logs the store-specific id, which can differ from the definition id used in
			// ProcessPurchase.
			Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}",
			product.definition.storeSpecificId, failureReason));
		}
	}

}
