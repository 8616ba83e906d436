// Stand-in for the RVP vehicle package: Manager imports the namespace and uses nothing from it.
namespace RVP {
}
