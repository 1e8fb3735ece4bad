/*
 * Defines the key-input states as a plain enumeration with default numbering.
 */
namespace RpnCalc
{
    enum KeyState
    {
        /// <summary>
        /// Unknown is value zero, so a default-initialized KeyState starts here.
        /// </summary>
        Unknown,
        JustPushed, // ENT
        JustOpped, // + - * /
        KeyingNumbers,
        Pending,
        JustPopped, // R
        JustPied // p
    }
}
