using System.Collections;

namespace ERConstructor.Utils {
    // Non-generic view of the IdList that owns an item (IdListItem.Parent)
    public interface IIdList : IList {
    }
}
