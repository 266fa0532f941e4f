/*
 * Builds one inactive seat object with four skin binders, gives each its colour data through Set,
 * then sets every binder's Index to 3. It then checks the Image colour and sprite, the text
 * gradient and the text material. The assertions expect index 3 to pick the red entries. The
 * material binder, which holds only a yellow entry, is expected to fall back to its default
 * material.
 */
using System.Collections.Generic;
using Example;
using SolreTec.Common.Device;
using SolreTec.Common.GameComponents.Colors;
using SolreTec.Common.GameComponents.Skin;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class SeatSkinTests
    {
        /// <summary>
        /// Wraps each (colour, data) pair in a PlayerColorData entry and stores the list in the new
        /// collection asset's _items field, so the TC collection holds exactly these entries.
        /// </summary>
        private static TC Collection<TC, T>(params (EPlayerColor, T)[] items) where TC : APlayerColorCollection<T>
        {
            var list = new List<PlayerColorData<T>>();
            foreach (var (type, data) in items) list.Add(new PlayerColorData<T> { Type = type, Data = data });
            return ScriptableObject.CreateInstance<TC>().Set("_items", list);
        }

        [Fact]
        public void SkinsShowTheColourOfTheSeatIndex()
        {
            EngineLoop.Reset();
            var red = new Color(1, 0, 0);
            var redSprite = new Sprite();
            var fallback = new Material();
            var gradient = new VertexGradient { topLeft = red };
            var seat = new GameObject("Seat", typeof(RectTransform), typeof(Image), typeof(TextMeshProUGUI));
            // The seat stays inactive while the binders are added and configured, so in Unity no
            // Awake or OnEnable of a binder runs before its data is set.
            seat.SetActive(false);
            var skins = new SolreTec.Common.Tools.Indexing.AIndexedBinder[]
            {
                seat.AddComponent<GraphicColorSkinned>().Set("colors", Collection<PlayerColorCollection, Color>((EPlayerColor.Red, red))),
                seat.AddComponent<ImageSpriteSkinned>().Set("_items", new List<PlayerColorData<Sprite>> { new PlayerColorData<Sprite> { Type = EPlayerColor.Red, Data = redSprite } }),
                seat.AddComponent<TextGradientSkinnedPro>().Set("_gradients", Collection<PlayerColorTextGradientCollection, VertexGradient>((EPlayerColor.Red, gradient))),
                seat.AddComponent<TextMaterialSkinnedPro>().Set("materials", Collection<PlayerColorMaterialCollection, Material>((EPlayerColor.Yellow, new Material())))
                    .Set("defaultMaterial", fallback),
            };
            seat.SetActive(true);

            // Setting Index applies the skin, and the assertions read the results straight
            // afterwards without running a frame.
            foreach (var skin in skins) skin.Index = 3;

            var text = seat.GetComponent<TextMeshProUGUI>();
            Assert.Equal(red, seat.GetComponent<Image>().color);
            Assert.Same(redSprite, seat.GetComponent<Image>().sprite);
            Assert.Equal(red, text.colorGradient.topLeft);
            // Only a yellow material is configured, so the text is expected to get the default
            // material instead.
            Assert.Same(fallback, text.fontMaterial);
        }
    }
}
