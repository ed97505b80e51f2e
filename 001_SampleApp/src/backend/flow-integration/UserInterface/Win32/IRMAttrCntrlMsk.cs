namespace com.ibm.gre
{
    /// <summary>
    /// Bits of an attribute's control mask (AttrCntrlMsk).
    /// </summary>
    public class IRMAttrCntrlMsk
    {
        public const int VIRTUAL = 0x10;
        public static bool isVirtual(int attrCntrlMsk)
        {
            return (attrCntrlMsk & VIRTUAL) != 0;
        }
    }
}
