/*
 * Serializable rocket skin data pairs each component type with a sprite list and an Image array;
 * an ISkinBuilder applies integer skin parameters and is disposable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace SolreTec.RocketGame.Skin
{
    [Serializable]
    public struct ComponentElements
    {
        public ComponentType Type;
        public List<Sprite> Sprites;
    }

    /// <summary>
    /// Explicit values Body = 0 to RightWing = 7; Unity stores enum fields as ints, so changing
    /// them alters saved assets.
    /// </summary>
    public enum ComponentType
    {
        Body = 0,
        Nose = 1,
        Decal = 2,
        Flag = 3,
        Logo = 4,
        Window = 5,
        LeftWing = 6,
        RightWing = 7
    }

    [Serializable]
    public struct RocketElements
    {
        public ComponentType Type;
        public Image[] Images;
    }

    public interface ISkinBuilder : IDisposable
    {
        void Initialize();
        void UpdateSkin(IList<int> skinParams);
    }
}
