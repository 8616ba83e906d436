// Stand-in for the EasyRoads3D road package: Manager imports the namespace and uses nothing from it.
namespace EasyRoads3D {
}
