using UnityEngine;
using UnityEngine.UI;

namespace org.ElvoMex.Tools
{
    // Ensure this script is always executed, whether in Play mode or in the Unity Editor
    [ExecuteAlways]
    public class CenteredGridLayoutGroup : LayoutGroup
    {
        // Cell size for each item in the grid (width and height)
        public Vector2 cellSize = new Vector2(100, 100);
        
        // Spacing between grid items (horizontal and vertical)
        public Vector2 spacing = new Vector2(10, 10);
        
        // The number of rows in the grid
        public int rowCount = 2;
        
        // The maximum number of items that can be centered if there are fewer items than the grid capacity
        public int maxCenteredItems = 4;

        // This method is called to recalculate the horizontal layout of items
        public override void CalculateLayoutInputHorizontal()
        {
            // Only this pass calls the base, which rebuilds rectChildren. The other three passes
            // reuse that list, relying on the layout system running this one first.
            base.CalculateLayoutInputHorizontal();
            ArrangeChildren();  // Arrange children in the grid layout
        }

        // This method is called to recalculate the vertical layout of items
        public override void CalculateLayoutInputVertical()
        {
            ArrangeChildren();  // Arrange children in the grid layout
        }

        // This method is called to set the layout for the children along the horizontal axis
        public override void SetLayoutHorizontal()
        {
            ArrangeChildren();  // Arrange children in the grid layout
        }

        // This method is called to set the layout for the children along the vertical axis
        public override void SetLayoutVertical()
        {
            ArrangeChildren();  // Arrange children in the grid layout
        }

        // Method to arrange children within the grid based on the layout settings
        private void ArrangeChildren()
        {
            int childCount = 0;

            // Count the number of active children
            for (int i = 0; i < rectChildren.Count; i++)
            {
                if (rectChildren[i].gameObject.activeSelf)
                {
                    childCount++;
                }
            }

            // If there are no active children, exit early
            if (childCount == 0)
            {
                // With no active children nothing is moved. This also keeps columnCount below from
                // being zero, since it is used as a divisor.
                return;
            }

            // Calculate the number of columns needed based on the number of children and rows
            int columnCount = Mathf.CeilToInt((float)childCount / rowCount);
            // Rows the items fill; fewer than rowCount when there are few items
            int usedRowCount = Mathf.CeilToInt((float)childCount / columnCount);
            int currentChildIndex = 0;

            // Calculate the total width of the grid
            float totalWidth = (cellSize.x + spacing.x) * columnCount - spacing.x;
            
            // Calculate the total height of the grid
            float totalHeight = (cellSize.y + spacing.y) * usedRowCount - spacing.y;

            // Calculate the starting offset for centering the grid horizontally and vertically
            Vector2 startOffset = new Vector2(GetStartOffset(0, totalWidth), GetStartOffset(1, totalHeight));

            // Flag to determine if the items should be centered
            bool shouldCenter = childCount <= maxCenteredItems;

            // Iterate over all children and adjust their position in the grid
            for (int i = 0; i < rectChildren.Count; i++)
            {
                RectTransform child = rectChildren[i];
                
                // Skip inactive children
                if (!child.gameObject.activeSelf)
                {
                    continue;
                }

                // Calculate the row and column for this child
                int rowIndex = currentChildIndex / columnCount;
                int colIndex = currentChildIndex % columnCount;

                // Check if the child is in the last row
                bool isLastRow = rowIndex == usedRowCount - 1;

                // Calculate how many items are left for the last row (if applicable)
                int itemsLeft = childCount % columnCount;
                
                // If itemsLeft is 0, it means there are full rows, so set it to columnCount
                if (itemsLeft == 0)
                {
                    itemsLeft = columnCount;
                }

                // Determine how many items should be in this row (for centering purposes)
                int currentRowItemCount = isLastRow ? itemsLeft : columnCount;

                // Calculate the total width for this row, based on the number of items in it
                float rowTotalWidth = (cellSize.x + spacing.x) * currentRowItemCount - spacing.x;
                
                // If we should not center the items, use the total width of the whole grid
                if (!shouldCenter)
                {
                    // Above maxCenteredItems, every row shares the grid's start offset, so columns
                    // stay aligned and the last row is left-packed.
                    rowTotalWidth = totalWidth;
                }

                // Calculate the starting X offset for this row
                float rowStartOffset = GetStartOffset(0, rowTotalWidth);

                // If this is the last row and we're centering items, adjust the column index for centering
                int adjustedColIndex = isLastRow && shouldCenter ? currentChildIndex % columnCount : colIndex;
                
                // Calculate the final X position for the child
                float xPos = rowStartOffset + (cellSize.x + spacing.x) * adjustedColIndex;

                // Calculate the Y position for the child (vertical position in the grid)
                float yPos = startOffset.y + (cellSize.y + spacing.y) * rowIndex;

                // Set the child's position in both the horizontal and vertical axes
                SetChildAlongAxis(child, 0, xPos, cellSize.x);  // Set X position
                // SetChildAlongAxis also sets the cell size. Positions count from the top-left, so
                // rows grow downward.
                SetChildAlongAxis(child, 1, yPos, cellSize.y);  // Set Y position

                // Move to the next child in the list
                currentChildIndex++;
            }
        }
    }
}
