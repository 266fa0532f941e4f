using org.ElvoMex.Tools;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class CenteredGridLayoutGroupTests
    {
        [Fact]
        public void CentersEachRowUpToMaxCenteredItemsThenAlignsColumns()
        {
            EngineLoop.Reset();
            var grid = new GameObject("Grid", typeof(RectTransform));
            var rt = (RectTransform)grid.transform;
            rt.sizeDelta = new Vector2(500, 300);
            var layout = grid.AddComponent<CenteredGridLayoutGroup>();
            layout.childAlignment = TextAnchor.MiddleCenter;
            var cells = new RectTransform[5];
            for (int i = 0; i < cells.Length; i++)
            {
                var cell = new GameObject("Cell" + i, typeof(RectTransform));
                cell.transform.SetParent(rt, false);
                cell.SetActive(i < 3);
                cells[i] = (RectTransform)cell.transform;
            }

            LayoutRebuilder.ForceRebuildLayoutImmediate(rt);

            // 3 items, 2 rows of cells 100 + spacing 10: row one at x 145 and 255, the lone last item centered at 200;
            // the grid's 210 height centered in 300 starts at y 45 (positions are pivots, y down from the top).
            Assert.Equal(new Vector2(195, -95), cells[0].anchoredPosition);
            Assert.Equal(new Vector2(305, -95), cells[1].anchoredPosition);
            Assert.Equal(new Vector2(250, -205), cells[2].anchoredPosition);
            Assert.Equal(100, cells[2].rect.width);

            // 5 items (over maxCenteredItems 4): 3 columns from x 90, the last row left-packed under them.
            cells[3].gameObject.SetActive(true);
            cells[4].gameObject.SetActive(true);
            EngineLoop.Frame();
            Assert.Equal(new Vector2(140, -95), cells[0].anchoredPosition);
            Assert.Equal(new Vector2(140, -205), cells[3].anchoredPosition);
            Assert.Equal(new Vector2(250, -205), cells[4].anchoredPosition);
        }
    }
}
