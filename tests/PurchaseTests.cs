/*
 * Checks that buying the first coin pack leaves player_score at 100 until UnityPurchasing is told
 * to pay, and that a paid purchase then adds 15000 coins.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PurchaseTests
{
    [Fact]
    public void CoinPackCreditsOnlyWhenPaid()
    {
        var scene = Play.Start("player_score = 100");

        scene.Purchaser.Buy_coins1();
        Assert.Equal(100, PlayerPrefs.GetInt("player_score"));

        UnityPurchasing.PayNextPurchase();
        scene.Purchaser.Buy_coins1();
        Assert.Equal(15100, PlayerPrefs.GetInt("player_score"));
    }
}
