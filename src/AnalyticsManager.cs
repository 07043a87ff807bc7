/*
 * Sends custom Unity Analytics events for ads, game progress, purchases and outbound clicks
 * through one instance reached by a static field. Awake sets that field and keeps the object
 * across scene loads, so other code can call AnalyticsManager.instance after it has awoken. Most
 * game events attach the current difficulty from EstadoJuego as a mode value.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Purchasing;

public class AnalyticsManager : MonoBehaviour
{
    public static AnalyticsManager instance;

    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void OnShowAd(PlacementName placement)
    {
        // The event name ends with the placement name in lower case, so a placement named Rewarded
        // gives ShowAd_rewarded.
        AnalyticsEvent.Custom("ShowAd_" + placement.ToString().ToLower(),null);
    }

    public void OnProgressGameLocks(string lockName)
    {
        var eventData = new Dictionary<string, object>();
        eventData.Add("mode", EstadoJuego.estadoJuego.dificultad.ToString());
        eventData.Add("lock_name", lockName);

        AnalyticsEvent.Custom("ProgressLocks", eventData);
    }
    public void OnStartGame()
    {
        var eventData = new Dictionary<string, object>();
        eventData.Add("mode", EstadoJuego.estadoJuego.dificultad.ToString());

        AnalyticsEvent.Custom("StartGame", eventData);
    }
    public void OnGameOver()
    {
        var eventData = new Dictionary<string, object>();
        eventData.Add("mode", EstadoJuego.estadoJuego.dificultad.ToString());

        AnalyticsEvent.Custom("GameOver", eventData);
    }
    public void OnDayOver()
    {
        AnalyticsEvent.Custom("DayOver", null);
    }
    public void OnCompleteGame()
    {
        var eventData = new Dictionary<string, object>();
        eventData.Add("mode", EstadoJuego.estadoJuego.dificultad.ToString());

        AnalyticsEvent.Custom("CompleteGame", eventData);
    }

    public void OnRemoveAds(Product product)
    {
        // The store's localized decimal price is cast to float and logged under the Menu context
        // and a fixed item id.
        AnalyticsEvent.IAPTransaction("Menu",(float)product.metadata.localizedPrice, "eliminar_publicidad");
    }

    public void OnClickEvilNun(string platform)
    {
        AnalyticsEvent.Custom("Click_CrossPromo_EvilNun_" + platform);
    }

    public void OnClickRate(string platform)
    {
        AnalyticsEvent.Custom("Click_Rate_" + platform);
    }
}
