using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using org.ElvoMex.Core.Utils;  // For StaticUtils used in the script

namespace org.ElvoMex.Tools
{
    // Ensure that the GameObject has a Graphic component attached (like Image, Text, etc.)
    [RequireComponent(typeof(Graphic))]  
    public class SpineColorFollowerGraphic : MonoBehaviour
    {
        // Reference to the Spine SkeletonGraphic component (this is the source of the slot)
        [SerializeField] private SkeletonGraphic skeletonGraphic;

        // The name of the slot from which the color will be sourced
        [SpineSlot(dataField:"skeletonGraphic")]  // Refer to the skeletonGraphic field for the slot
        [SerializeField] private string slotName;

        // Component that will be used to change the color (e.g., Image or Text)
        private Graphic _component;
        
        // Reference to the slot in the Spine skeleton
        private Slot _slot;

        // If true, only the alpha (transparency) value will be changed; otherwise, the entire color will be changed
        [SerializeField] private bool onlyAlpha;

        // Called when the script is initialized
        private void Awake()
        {
            // Get the Graphic component attached to the same GameObject
            _component = GetComponent<Graphic>();
            
            // Find the specified slot in the skeleton based on the slot name
            _slot = skeletonGraphic.Skeleton.FindSlot(slotName);
        }

        // Called every frame to update the color of the Graphic component
        private void Update()
        {
            // Update the color of the Graphic component based on the slot's color
            if (onlyAlpha) // If only alpha is to be changed
            {
                // Modify only the alpha (transparency) value
                _component.color = _component.color.SetA(_slot.GetColor().a); 
            }
            else // If the entire color should be changed
            {
                // Update the entire color using the slot's color
                _component.color = _slot.GetColor(); 
            }
        }
    }
}
