// Plain stand-in for the PLC's ProConOS eCLR runtime libraries (the maker's, not available here): only what src/ uses.
namespace System.Iec61131Lib {
    public class FUNCTION_BLOCK : Attribute {
    }

    public class __CSS {
    }
}

namespace pcosNS {
}

namespace __1stResourceEx {
}
