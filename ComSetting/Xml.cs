/*
 * Declares an empty Xml class in the ComSetting namespace, with no members.
 */
namespace ComSetting {
    public class Xml {
    }
}
