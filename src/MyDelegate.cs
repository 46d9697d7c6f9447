/*
 * Declares two callback signatures, one without arguments and one taking a double.
 */
namespace DeviceConnect
{
    public delegate void MyDelegate();
    public delegate void MyDelegate_Scan(double _value);
}
