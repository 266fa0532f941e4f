/*
 * Shared input vocabulary for device code. A multi-device module is given a GameObject and an
 * update callback at init, returns fresh device lists and input event lists when asked, and is
 * disposed at the end. Each listed device carries a settable player device binding alongside its
 * id, name, location and kind.
 */
using SolreTec.Common.Device;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace SolreTec.Common.Device
{
    public enum EDeviceType
    {
        Mouse, Joystick
    }

    public enum EButtonMode
    {
        None, Up, Down
    }

    public enum EPlayerColor
    {
        None, Yellow, Orange, Red,
        Green, Blue, Purple, Cyan,
        Black, White
    }

    public enum EInputManagerType
    {
        Mouse, Keyboard, RewiredJs, Fake, Multi
    }

    public enum ECustomInputCode
    {
        /// <summary>
        /// None is -100, far outside the button and scroll codes 0 to 4, so it never equals a real
        /// code.
        /// </summary>
        None = -100,

        FirstButton = 0,
        SecondButton = 1,
        DoubleButton = 2,
        ScrollMoveDown = 3,
        ScrollMoveUp = 4
    }

    public interface ICustomDevice
    {
        long Id { get; }
        string Name { get; }
        string Location { get; }
        EDeviceType DeviceType { get; }
        APlayerDevice PlayerDevice { get; set; }
    }
    public interface IMultiDeviceModule
    {
        void InitInputState(GameObject go, UnityAction updateDevices);
        List<ICustomDevice> UpdateDeviceList();
        List<DeviceInputEvent> UpdateInput();
        void Dispose();
    }
}
