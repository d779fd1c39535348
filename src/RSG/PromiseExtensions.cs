/*
 * Each extension adds one resolve callback to the PromiseUnity through Then and casts the loaded
 * UnityEngine.Object to what onSuccess takes. No rejection handler is given, so a rejection passes
 * on to the returned promise. A cast to the wrong type throws inside the Then callback, so Then's
 * handling of a throwing callback decides where that exception goes.
 */
namespace RSG
{
    using System;
    using UnityEngine;

    /// <summary>
    /// Hands the object a PromiseUnity resolves with to onSuccess in the form it asks for, and
    /// returns the promise that Then returns.
    /// </summary>
    public static class PromiseExtensions
    {
        public static IPromise ToTexture2D(this PromiseUnity promise, Action<Texture2D> onSuccess)
        {
            return promise.Then(loaded => onSuccess((Texture2D)loaded));
        }

        public static IPromise ToGameObject(this PromiseUnity promise, Action<GameObject> onSuccess)
        {
            return promise.Then(loaded => onSuccess((GameObject)loaded));
        }

        public static IPromise ToGameObjectInstantiate(this PromiseUnity promise, Action<GameObject> onSuccess, Transform parentTo = null)
        {
            // The copy is made only when the promise resolves, so nothing is instantiated for a
            // rejected load; with parentTo left null the copy gets no parent.
            return promise.Then(loaded => onSuccess(UnityEngine.Object.Instantiate((GameObject)loaded, parentTo)));
        }

        public static IPromise ToTransform(this PromiseUnity promise, Action<Transform> onSuccess)
        {
            return promise.Then(loaded => onSuccess(((GameObject)loaded).transform));
        }

        public static IPromise ToLuaBehaviour(this PromiseUnity promise, Action<LuaBehaviour> onSuccess)
        {
            // GetComponent gives null when the loaded GameObject has no LuaBehaviour, and
            // onSuccess then receives null.
            return promise.Then(loaded => onSuccess(((GameObject)loaded).GetComponent<LuaBehaviour>()));
        }
    }
}
