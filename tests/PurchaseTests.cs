using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PurchaseTests
{
    [Fact]
    public void CoinPackCreditsOnlyWhenPaid()
    {
        Engine.Reset();
        PlayerPrefs.FilePath = Path.GetTempFileName();
        PlayerPrefs.Reload();
        PlayerPrefs.SetInt("player_score", 100);
        Purchaser purchaser = null;
        Engine.Load(() => purchaser = new GameObject("Purchaser").AddComponent<Purchaser>());
        Engine.Frame();

        purchaser.Buy_coins1();
        Assert.Equal(100, PlayerPrefs.GetInt("player_score"));

        UnityPurchasing.PayNextPurchase();
        purchaser.Buy_coins1();
        Assert.Equal(15100, PlayerPrefs.GetInt("player_score"));
    }
}
