/*
 * Declares opaque fixed-size value types that give native C++ classes a managed shape, so unsafe
 * code can hold, copy or point to them without seeing their members. Each struct is internal and
 * sequential, is marked NativeCppClass and has one private field, while the StructLayout Size sets
 * how many bytes the runtime reserves for it. The types do not refer to one another and have no
 * methods or shared state, so there is no call order to keep. The Size values carry the layout:
 * they are what sizeof and Marshal.SizeOf report, and so they set the bytes that every copy, array
 * element and pointer step covers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Size 16 with a 4-byte int field: the field sits at offset 0 and the runtime adds 12 bytes after
/// it. So sizeof(OdArrayBuffer) is 16, an array of three spans 48 bytes, and incrementing an
/// OdArrayBuffer* advances 16 bytes, not 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdArrayBuffer {
  /// <summary>
  /// One of three structs in this list whose field is an int rather than a long. With no access
  /// modifier the field is private, and the struct has no members, so C# code outside the struct
  /// can only copy the whole value or reach its bytes through a pointer.
  /// </summary>
  int nativeData;
}

/// <summary>
/// Size 8 equals the long field, so the attribute adds no padding here; the struct is exactly as
/// wide as a long, and arrays of it pack at 8-byte steps.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdBaseObjectPtr {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdBinaryData {
  long nativeData;
}

/// <summary>
/// Size equals the int field's 4 bytes, so nothing is padded; OdCmTransparency below has the same
/// 4-byte layout, yet C# treats the two as distinct types with no conversion between them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal unsafe struct OdCmEntityColor {
  int nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal unsafe struct OdCmTransparency {
  int nativeData;
}

/// <summary>
/// A 40-byte value with only an 8-byte field: bytes 8 through 39 have no name in C#, are zeroed by
/// default initialization and are copied along with the field on every assignment or by-value
/// argument, so each such copy moves 40 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal unsafe struct OdConstString {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDAIHostAppServicesBase {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDAIObjectId {
  long nativeData;
}

/// <summary>
/// Most OdDb types below follow this shape, Size 16 over a long field, leaving 8 bytes past the
/// field. Because the struct is declared unsafe-capable, code can take an
/// OdDb2LineAngularDimension* and step it 16 bytes per element.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDb2LineAngularDimension {
  long nativeData;
}

/// <summary>
/// Every _Dumper struct in this list declares Size 8, equal to its long field, so this one is half
/// the width of the 16-byte OdDb2LineAngularDimension above; C# sees them as unrelated types with
/// no conversion declared here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDb2LineAngularDimension_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDb2dPolyline {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDb2dPolyline_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDb2dVertex {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDb3PointAngularDimension {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDb3PointAngularDimension_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDb3dPolyline {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDb3dPolylineVertex {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDb3dPolyline_Dumper {
  long nativeData;
}

/// <summary>
/// Another 16-byte layout; changing this Size would change sizeof(OdDb3dSolid) and the offset of
/// anything placed after it in a sequential struct that embeds it, while leaving OdDb3dSolid_Dumper
/// at 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDb3dSolid {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDb3dSolid_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbAbstractViewTableRecord {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbAlignedDimension {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbAlignedDimension_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbArc {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbArcAlignedText_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbArcDimension {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbArcDimension_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbArc_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbAttribute {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbAttributeDefinition {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbAttributeDefinition_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbAuditInfo {
  long nativeData;
}

/// <summary>
/// Size 32 leaves 24 bytes after the long field. OdDbFullSubentPath further down has the same 32
/// bytes, but the two are distinct types, so treating one as the other takes an explicit pointer
/// cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal unsafe struct OdDbBaseFullSubentPath {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbBaseHostAppServices {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbBlockReference {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbBlockReference_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbBlockTableRecord {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbBody {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbBody_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbCircle {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbCircle_Dumper {
  long nativeData;
}

/// <summary>
/// The only 24-byte struct in this file: 8 field bytes plus 16 bytes of padding, so a by-value copy
/// moves 24 bytes and an array of two spans 48.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal unsafe struct OdDbDatabase {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbDatabaseSummaryInfo {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbDiametricDimension {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbDiametricDimension_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbDictionary {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbDimAssoc {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbDimStyleTableRecord {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbDimension {
  long nativeData;
}

/// <summary>
/// Like the handle, id, progress-meter and plot-settings-validator types, this non-Dumper OdDb
/// struct is 8 bytes, matching its long field, rather than the 16 that most OdDb entries use.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbDwgFiler {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbDxfFiler {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbDynBlockReference {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbDynBlockReferenceProperty {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbEllipse {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbEllipse_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbEntity {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbEntity_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbFace {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbFaceRecord {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbFace_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbFcf {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbFcf_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbFilter {
  long nativeData;
}

/// <summary>
/// Same 32 bytes as OdDbBaseFullSubentPath; copying either by value moves 32 bytes, of which only
/// the first 8 belong to the declared field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal unsafe struct OdDbFullSubentPath {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbGroup {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbHandle {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbHardPointerId {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbHatch {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbHatch_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbHelix {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbHelix_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbHostAppProgressMeter {
  long nativeData;
}

/// <summary>
/// At 448 bytes, only the first 8 of which are covered by the field, this is far larger than most
/// entries. Passing it by value copies all 448 bytes, whereas passing a pointer moves only the
/// pointer itself.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 448)]
[NativeCppClass]
internal unsafe struct OdDbHostAppServices {
  long nativeData;
}

/// <summary>
/// The largest layout here at 488 bytes, 40 more than OdDbHostAppServices. The two structs are
/// independent in C#, so changing one Size never affects the other, and neither embeds the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 488)]
[NativeCppClass]
internal unsafe struct OdDbHostAppServices2 {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbLayerStateManager {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbLayerTableRecord {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbLayout {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbLeader {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbLeader_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbLine {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbLine_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbLinetypeTableRecord {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbMInsertBlock {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbMInsertBlock_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbMText {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbMText_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbMline {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbMlineStyle {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbMline_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbObject {
  long nativeData;
}

/// <summary>
/// Size 8 matches the long field exactly, so OdDbObjectId takes the same space as a long, and an
/// array of n ids spans 8n bytes with no gaps.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbObjectId {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbOle2Frame {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbOle2Frame_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbOrdinateDimension_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbPdfReference_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbPlotSettings {
  long nativeData;
}

/// <summary>
/// Eight bytes, so unlike the 16-byte OdDbPlotSettings just above, a pointer step over
/// OdDbPlotSettingsValidator values advances 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbPlotSettingsValidator {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbPoint {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbPoint_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbPolyFaceMesh {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbPolyFaceMeshVertex {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbPolyFaceMesh_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbPolygonMesh {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbPolygonMeshVertex {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbPolygonMesh_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbPolyline {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbPolyline_Dumper {
  long nativeData;
}

/// <summary>
/// Same 8-byte _Dumper shape as the others; its private long is the whole struct, so
/// default(OdDbProxyEntity_Dumper) is 8 zero bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbProxyEntity_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbRadialDimension {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbRadialDimension_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbRasterImage {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbRasterImage_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbRay {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbRay_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbRegion_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbRotatedDimension {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbRotatedDimension_Dumper {
  long nativeData;
}

/// <summary>
/// A 16-byte layout, while OdDbSectionObject_Dumper below is 8; the names differ beyond the suffix,
/// and the sizes give no link between the two.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbSection {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbSectionObject_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbShape_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbSolid {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbSolid_Dumper {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbSortentsTable {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbSpatialFilter {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbSpline {
  long nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbSpline_Dumper {
  long nativeData;
}

/// <summary>
/// The closing pair keeps the same split as the rest of the list: OdDbSubDMesh reserves 16 bytes
/// over its long field, and OdDbSubDMesh_Dumper below reserves 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe struct OdDbSubDMesh {
  long nativeData;
}

/// <summary>
/// The last declaration, again Size 8 over one private long. As with every struct here, a Size
/// smaller than the field would be ignored by the runtime, so these values only ever add bytes
/// beyond the field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct OdDbSubDMesh_Dumper {
  long nativeData;
}
