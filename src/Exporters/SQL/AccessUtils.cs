using System;

namespace ERConstructor.Exporters.SQL {
    class AccessUtils {
        // Name as an Access SQL identifier; an empty physical name can not be exported
        public static string GetSafeName (string name) {
            if (string.IsNullOrEmpty (name)) {
                throw new ArgumentException ("Name is empty", "name");
            }
            return "[" + name + "]";
        }
    }
}
