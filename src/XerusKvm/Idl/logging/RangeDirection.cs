namespace Com.Jalsarix.XerusKvm.Idl.logging
{
#pragma warning disable 1591


public enum RangeDirection
{
   FORWARD = 0,
   BACKWARD = 1,
}

#pragma warning restore 1591
}
