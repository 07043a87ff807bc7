// The start: does the engine's part, as a scene would.
#:project ../Assembly-CSharp.csproj
using UnityEngine;
using UnityEngine.Purchasing;

// One object carries the game-wide managers, and each AddComponent runs that component's Awake at
// once, so the static fields that Awake sets are filled before any later line runs.
var game = new GameObject();
game.AddComponent<LanguageManager>().idioma = (int)ActivacionPorIdioma.Idioma.Español;
game.AddComponent<EstadoJuego>().dificultad = EstadoJuego.Dificultad.Normal;
game.AddComponent<AnalyticsManager>();

var sign = new GameObject();
sign.AddComponent<ActivacionPorIdioma>().idioma = ActivacionPorIdioma.Idioma.Español;
var child = new GameObject();
sign.transform.children.Add(child.transform);
// No engine loop runs here, so Start and then Update are sent by hand, in the order Unity would
// call them, before the child's state is read.
sign.SendMessage("Start");
sign.SendMessage("Update");
Console.WriteLine("Spanish sign shown: " + child.activeSelf);

// Each call below prints its event as lines on the console through the stubbed analytics, in call
// order, as the second test checks for several of them.
var analytics = AnalyticsManager.instance;
analytics.OnStartGame();
analytics.OnShowAd(PlacementName.RewardedVideo);
analytics.OnProgressGameLocks("candado");
analytics.OnDayOver();
analytics.OnGameOver();
analytics.OnCompleteGame();
analytics.OnRemoveAds(new Product { metadata = new ProductMetadata { localizedPrice = 1.99m } });
analytics.OnClickEvilNun("Android");
analytics.OnClickRate("Android");
