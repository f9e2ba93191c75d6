namespace Autodesk.AutoCAD.ApplicationServices { }
