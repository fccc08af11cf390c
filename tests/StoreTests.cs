using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class StoreTests
{
    [Fact]
    public void A_gem_pack_credits_nothing_unpaid_and_its_gems_and_dollars_once_paid()
    {
        var game = new Game();
        game.Run("wait 0.1", "click Purchaser Buy_Gem_Pack 1");
        Assert.Equal(0, PlayerPrefs.GetInt("TOTAL_GEM"));
        Assert.Equal(0, PlayerPrefs.GetInt("TOTAL_DOLLA"));
        Assert.Contains("Purchase of gem_pack_5 failed: PaymentDeclined", game.Log);

        UnityPurchasing.paidByTest = true;
        game.Run("click Purchaser Buy_Gem_Pack 1");
        Assert.Equal(300, PlayerPrefs.GetInt("TOTAL_GEM"));
        Assert.Equal(5, PlayerPrefs.GetInt("TOTAL_DOLLA"));
        Assert.Equal("300", game.Text("total_Gem_Text"));
    }
}
