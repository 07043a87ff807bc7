// Stand-in for Unity, Unity Analytics (events go to the console) and Unity IAP: called members only.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        // No scene loads here, so every object survives anyway.
        public static void DontDestroyOnLoad(GameObject target) { }
    }

    public class Transform
    {
        public GameObject gameObject;
        public List<Transform> children = new();

        public Transform GetChild(int index) => children[index];
    }

    public class GameObject
    {
        public Transform transform;
        public bool activeSelf { get; private set; } = true;
        List<MonoBehaviour> components = new();

        public GameObject()
        {
            transform = new Transform { gameObject = this };
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        /// <summary>
        /// A name that no component defines is skipped silently here, unlike Unity's SendMessage,
        /// which by default logs an error when nothing receives it.
        /// </summary>
        public void SendMessage(string methodName) => components.ForEach(c => Call(c, methodName));

        static void Call(MonoBehaviour component, string methodName) =>
            component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
    }
}

namespace UnityEngine.Analytics
{
    public static class AnalyticsEvent
    {
        public static void Custom(string customEventName, IDictionary<string, object> eventData = null) =>
            Console.WriteLine(customEventName + " " + string.Join(" ", eventData ?? new Dictionary<string, object>()));

        public static void IAPTransaction(string transactionContext, float price, string itemId) =>
            Console.WriteLine(FormattableString.Invariant($"IAPTransaction {transactionContext} {price} {itemId}"));
    }
}

namespace UnityEngine.Purchasing
{
    public class Product
    {
        public ProductMetadata metadata;
    }

    public class ProductMetadata
    {
        public decimal localizedPrice;
    }
}
