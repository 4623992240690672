/*
 * Ranks error levels from CancelOperation at 0 up to ForceClose at 3.
 */
namespace F1MessageParser
{
    public enum ErrorLevel { CancelOperation = 0, Normal =1 , Serious = 2, ForceClose =3}
}
