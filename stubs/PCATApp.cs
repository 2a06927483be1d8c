// Stand-in for the type of the maker's PCAT application that EfsItemSnapsort names.
namespace Talvavan.PCATApp.DeviceConfig
{
    // The kinds of an EFS entry; directories come first when entries are ordered by type.
    public enum EFSType { Directory, File }
}
