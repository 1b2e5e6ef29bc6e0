/*
 * Exposes the OpenGL entry points of opengl32.dll as static methods of GL, which derives from
 * java.lang.Object and implements GLConstants. Most members are direct P/Invoke declarations. For
 * these, the runtime passes scalars by value and pins array arguments only for the length of the
 * call. Entry points that take untyped data go through private Native imports marshalled with
 * AsAny. Public wrappers hand the argument to JavaStructMarshalHelper before and after the native
 * call. Entry points whose pointer GL keeps past the call go through pin, which holds one pinned
 * GCHandle per call name in the shared pinned dictionary. Every call needs a GL rendering context
 * current on the calling thread.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.dll;
using com.ms.win32;
using com.ms.vjsharp.cor;
namespace selnovio.opengl {
[JavaInterfaces("1;selnovio/opengl/GLConstants;")]
public partial class GL:java.lang.Object,selnovio.opengl.GLConstants {
/// <summary>
/// glPushName, glLoadName and glPopName work on the name stack that GL_SELECT hit records report.
/// glInitNames empties that stack, and glLoadName replaces the top entry, so it needs at least one
/// pushed name. Outside selection mode these calls change nothing visible.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPushName(int name);
/// <summary>
/// GL writes as many floats as the queried parameter has, for example four for GL_POSITION or
/// GL_DIFFUSE and one for GL_SPOT_EXPONENT. It writes them straight into the array pinned for this
/// call, so the array must be at least that long.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetLightfv(int light,int pname,[In,Out]float[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLoadName(int name);
/// <summary>
/// The three actions apply, in order, when the stencil test fails, when it passes but the depth
/// test fails, and when both pass. They only matter while GL_STENCIL_TEST is enabled.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glStencilOp(int fail,int zfail,int zpass);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos3i(int x,int y,int z);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord4d(double s,double t,double r,double q);
/// <summary>
/// The bitmap bytes follow the unpack pixel-store settings. Each row takes width bits rounded up to
/// whole bytes and is then padded to GL_UNPACK_ALIGNMENT. With the default alignment of 4, a width
/// of 10 gives 2 bytes per row padded to 4. After drawing, the raster position moves by xmove and
/// ymove.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glBitmap(int width,int height,float xorig,float yorig,float xmove,float ymove,[In,Out]sbyte[] bitmap);
/// <summary>
/// The factors only affect drawing while GL_BLEND is enabled, so enable it as well.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glBlendFunc(int sfactor,int dfactor);
/// <summary>
/// The equation is four doubles. GL transforms them by the modelview matrix current at the moment
/// of this call, so later matrix changes do not move the plane.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glClipPlane(int plane,[In,Out]double[] equation);
/// <summary>
/// GL ANDs both the reference value and the stencil value with mask before comparing them with
/// func.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glStencilFunc(int func,int reference,int mask);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRectf(float x1,float y1,float x2,float y2);
/// <summary>
/// This is input only, so unlike glReadPixelsNative it has no [In,Out]. AsAny turns whatever object
/// the glDrawPixels wrapper passes into a pointer to its data for the length of the call.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glDrawPixels",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glDrawPixelsNative(int width,int height,int format,int type,[MarshalAs(UnmanagedType.AsAny)]object pixels);
/// <summary>
/// Between glBegin and glEnd, only vertex-level calls such as glVertex, glColor, glNormal,
/// glTexCoord, glEvalCoord and glCallList are allowed. Most other calls there set
/// GL_INVALID_OPERATION.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glBegin(int mode);
/// <summary>
/// The [In,Out] flag lets the pixels GL writes during the call reach the managed object the
/// glReadPixels wrapper supplied.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glReadPixels",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glReadPixelsNative(int x,int y,int width,int height,int format,int type,[In,Out][MarshalAs(UnmanagedType.AsAny)]object pixels);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLightfv(int light,int pname,[In,Out]float[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetTexLevelParameterfv(int target,int level,int pname,[In,Out]float[] values);
/// <summary>
/// GL maps signed short components linearly to floats, so 32767 becomes 1.0 and -32768 becomes
/// -1.0.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glNormal3sv([In,Out]short[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexParameterfv(int target,int pname,[In,Out]float[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex3sv([In,Out]short[] v);
/// <summary>
/// The values are clamped to the range 0 to 1. They take effect at the next glClear that includes
/// GL_COLOR_BUFFER_BIT.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glClearColor(float red,float green,float blue,float alpha);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4iv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glIndexs(short c);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4dv([In,Out]double[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLightModelf(int pname,float param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3i(int red,int green,int blue);
/// <summary>
/// This evaluates every enabled two-dimensional map set by glMap2d or glMap2f at (u, v). It
/// produces the vertices, normals or colours those maps describe.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalCoord2d(double u,double v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalCoord1dv([In,Out]double[] u);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord1dv([In,Out]double[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord1iv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glIndexd(double c);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glFogfv(int pname,[In,Out]float[] values);
/// <summary>
/// i is mapped through the grid from glMapGrid1 as u = u1 + i*(u2-u1)/un. For example, un 10, u1 0,
/// u2 1 and i 3 give u 0.3.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalPoint1(int i);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glFrontFace(int mode);
/// <summary>
/// GL reads the enabled client arrays during this call, through the addresses that the pointer
/// wrappers pinned earlier. Those arrays must therefore still be the ones most recently passed to
/// their pointer calls.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glDrawArrays(int mode,int first,int count);
/// <summary>
/// glPopAttrib restores the server state groups saved by the matching glPushAttrib, and
/// glPopClientAttrib restores the client state saved by glPushClientAttrib. Popping an empty stack
/// sets GL_STACK_UNDERFLOW.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPopAttrib();
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPopClientAttrib();
/// <summary>
/// The mask is an OR of GL_*_BIT values, for example GL_ENABLE_BIT | GL_LIGHTING_BIT. Only those
/// groups are saved.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPushAttrib(int mask);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPushClientAttrib(int mask);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord1s(short s);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord4f(float s,float t,float r,float q);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexGenfv(int coord,int pname,[In,Out]float[] values);
/// <summary>
/// GL writes the whole image of the given mip level into the object during the call. The object
/// must hold the full size from glGetTexLevelParameter under the pack settings.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glGetTexImage",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glGetTexImageNative(int target,int level,int format,int type,[In,Out][MarshalAs(UnmanagedType.AsAny)]object pixels);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos2iv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos2dv([In,Out]double[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glNormal3s(short nx,short ny,short nz);
/// <summary>
/// This sets the grid that glEvalMesh1 and glEvalPoint1 use: un steps from u1 to u2.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMapGrid1d(int un,double u1,double u2);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord1d(double s);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glFogf(int pname,float param);
/// <summary>
/// This copies width pixels from the read buffer, starting at (x, y), into a new 1D texture image.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glCopyTexImage1D(int target,int level,int internalFormat,int x,int y,int width,int border);
/// <summary>
/// The pixels array must hold width texels in the given format and type. Under GL 1.x rules, width
/// must be a power of two plus twice the border.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexImage1D(int target,int level,int internalFormat,int width,int border,int format,int type,[In,Out]sbyte[] pixels);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetMaterialiv(int face,int pname,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glDrawBuffer(int mode);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glReadBuffer(int mode);
/// <summary>
/// The array holds as many floats as the parameter takes, four for GL_TEXTURE_ENV_COLOR.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexEnvfv(int target,int pname,[In,Out]float[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex3i(int x,int y,int z);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glNormal3d(double nx,double ny,double nz);
/// <summary>
/// The sbyte values are passed with their bit patterns unchanged, and GL reads them as unsigned. So
/// (sbyte)-1 gives 255, which is full intensity, and (sbyte)-128 gives 128, about half.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4ub(sbyte red,sbyte green,sbyte blue,sbyte alpha);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glNormal3iv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex3iv([In,Out]int[] v);
/// <summary>
/// (x, y) is the lower-left corner in window pixels. Normalized device coordinates from -1 to 1 are
/// mapped onto this rectangle.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glViewport(int x,int y,int width,int height);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalCoord2f(float u,float v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glNormal3dv([In,Out]double[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex3dv([In,Out]double[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glIndexf(float c);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3fv([In,Out]float[] v);
/// <summary>
/// Enable an array only after its pointer wrapper has set it. Otherwise the next draw reads from
/// whatever address GL holds for that array.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEnableClientState(int array);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4ubv([In,Out]sbyte[] v);
/// <summary>
/// GL reads the n list names during the call and does not keep the pointer, so the object is not
/// pinned past the call. type gives the width of each name, for example one byte for
/// GL_UNSIGNED_BYTE.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glCallLists",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glCallListsNative(int n,int type,[MarshalAs(UnmanagedType.AsAny)]object lists);
/// <summary>
/// This returns the first of range consecutive unused list names. It returns 0 when range is 0 or
/// no such block is free.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern int glGenLists(int range);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRecti(int x1,int y1,int x2,int y2);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalCoord2fv([In,Out]float[] u);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMapGrid1f(int un,float u1,float u2);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord1f(float s);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4ui(int red,int green,int blue,int alpha);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glDepthMask(bool flag);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glDisable(int cap);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLightModeli(int pname,int param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos4fv([In,Out]float[] v);
/// <summary>
/// Call this before glRenderMode(GL_SELECT). `size` must not exceed the length of `buffer`. GL
/// writes the hits at the next glRenderMode, so the buffer stays pinned until another is set.
/// </summary>
[JavaFlags(265)]public static void glSelectBuffer(int size,int[] buffer) {
// The key nameof(glSelectBuffer) gives this buffer its own slot in pinned, so setting vertex or
// feedback arrays never unpins it.
glSelectBufferNative(size,pin(nameof(glSelectBuffer),buffer));
}
/// <summary>
/// Because the buffer is passed as an IntPtr, the marshaller pins nothing. The address must come
/// from pin so that it stays valid until glRenderMode leaves GL_SELECT.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glSelectBuffer",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
private static extern void glSelectBufferNative(int size,IntPtr buffer);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord2fv([In,Out]float[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glIndexfv([In,Out]float[] c);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glNormal3f(float nx,float ny,float nz);
/// <summary>
/// The two arrays are opposite corners, two shorts each.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRectsv([In,Out]short[] v1,[In,Out]short[] v2);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEnd();
/// <summary>
/// The value is clamped to the range 0 to 1 and is used by glClear with GL_DEPTH_BUFFER_BIT.
/// Clearing to 1 with GL_LESS lets every first fragment pass.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glClearDepth(double depth);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glClearIndex(float c);
/// <summary>
/// Disabling an array stops draws from reading it. Its entry in pinned stays until the same pointer
/// call sets another array.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glDisableClientState(int array);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord4i(int s,int t,int r,int q);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3ubv([In,Out]sbyte[] v);
/// <summary>
/// This takes a raw IntPtr because GL keeps the address for later draws. glNormalPointer passes it
/// an address from pin.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glNormalPointer",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glNormalPointerNative(int type,int stride,IntPtr pointer);
/// <summary>
/// count indices of the given type are read during the call, and each one picks an element from
/// every enabled array. With GL_UNSIGNED_SHORT, for example, count 6 reads 12 bytes.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glDrawElements",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glDrawElementsNative(int mode,int count,int type,[MarshalAs(UnmanagedType.AsAny)]object indices);
/// <summary>
/// Each glNewList must be closed by glEndList before another glNewList. Nesting sets
/// GL_INVALID_OPERATION.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEndList();
/// <summary>
/// mode GL_COMPILE only records the commands, while GL_COMPILE_AND_EXECUTE also runs them as they
/// are recorded.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glNewList(int list,int mode);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex4sv([In,Out]short[] v);
/// <summary>
/// The vertex array address must outlive this call, so glVertexPointer passes a pointer pinned
/// through pin.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glVertexPointer",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
private static extern void glVertexPointerNative(int size,int type,int stride,IntPtr pointer);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glFogi(int pname,int param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glIndexMask(int mask);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glStencilMask(int mask);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexGend(int coord,int pname,double param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos4s(short x,short y,short z,short w);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord2s(short s,short t);
/// <summary>
/// Texture name 0 is the default texture. A name not yet bound becomes a new texture of the
/// target's dimensionality on its first bind.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glBindTexture(int target,int texture);
/// <summary>
/// Both arrays need at least n entries. Priorities are clamped to the range 0 to 1.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPrioritizeTextures(int n,[In,Out]int[] textures,[In,Out]float[] priorities);
/// <summary>
/// GL adds this base to every name read by glCallLists. With base 1000, a list byte of 65 calls
/// list 1065.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glListBase(int listBase);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4usv([In,Out]short[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord3sv([In,Out]short[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMapGrid2d(int un,double u1,double u2,int vn,double v1,double v2);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glClearStencil(int s);
/// <summary>
/// GL writes one pointer value into the object during the call. That value is the address last set
/// for the queried array.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glGetPointerv",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glGetPointervNative(int pname,[MarshalAs(UnmanagedType.AsAny)]object values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glCopyTexImage2D(int target,int level,int internalFormat,int x,int y,int width,int height,int border);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glIndexi(int c);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos4d(double x,double y,double z,double w);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord2d(double s,double t);
/// <summary>
/// Rows follow GL_UNPACK_ALIGNMENT, which defaults to 4. A 3-pixel-wide GL_RGB, GL_UNSIGNED_BYTE
/// row takes 9 bytes padded to 12, so a 3x2 image needs 24 bytes, not 18.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexImage2D(int target,int level,int internalFormat,int width,int height,int border,int format,int type,[In,Out]sbyte[] pixels);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glNormal3b(sbyte nx,sbyte ny,sbyte nz);
/// <summary>
/// GL writes as many values as the queried state has, for example four for GL_COLOR_WRITEMASK.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetBooleanv(int pname,[In,Out]bool[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4s(short red,short green,short blue,short alpha);
/// <summary>
/// Pack settings shape rows written by glReadPixels and glGetTexImage. Unpack settings shape rows
/// read by glDrawPixels, glTexImage and glBitmap.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPixelStoref(int pname,float param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRectiv([In,Out]int[] v1,[In,Out]int[] v2);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRectdv([In,Out]double[] v1,[In,Out]double[] v2);
/// <summary>
/// GL keeps this address for later draws, so glEdgeFlagPointer passes one from pin.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glEdgeFlagPointer",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glEdgeFlagPointerNative(int stride,IntPtr pointer);
[DllImport("opengl32.dll",EntryPoint="glIndexPointer",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glIndexPointerNative(int type,int stride,IntPtr pointer);
[DllImport("opengl32.dll",EntryPoint="glTexCoordPointer",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glTexCoordPointerNative(int size,int type,int stride,IntPtr pointer);
/// <summary>
/// This evaluates the grid from glMapGrid2 at indices i1 to i2 and j1 to j2. GL_FILL draws quads,
/// GL_LINE draws lines and GL_POINT draws points.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalMesh2(int mode,int i1,int i2,int j1,int j2);
/// <summary>
/// The window depth range maps normalized z from -1 to 1 onto zNear to zFar, both clamped to the
/// range 0 to 1.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glDepthRange(double zNear,double zFar);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLineWidth(float width);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLightf(int light,int pname,float param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4d(double red,double green,double blue,double alpha);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord1i(int s);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex4iv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexGenf(int coord,int pname,float param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetDoublev(int pname,[In,Out]double[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex4dv([In,Out]double[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4fv([In,Out]float[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexEnvf(int target,int pname,float param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glNormal3i(int nx,int ny,int nz);
/// <summary>
/// This replaces whichever matrix glMatrixMode last selected, not every stack.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLoadIdentity();
/// <summary>
/// The array must hold the map's size, which is read beforehand with glGetIntegerv on the matching
/// GL_PIXEL_MAP_*_SIZE.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetPixelMapusv(int map,[In,Out]short[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3usv([In,Out]short[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMapGrid2f(int un,float u1,float u2,int vn,float v1,float v2);
/// <summary>
/// The mask is an OR of GL_*_BUFFER_BIT values. The scissor box and the write masks limit which
/// pixels are cleared.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glClear(int mask);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalCoord1fv([In,Out]float[] u);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetPixelMapfv(int map,[In,Out]float[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glCullFace(int mode);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos4f(float x,float y,float z,float w);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord1fv([In,Out]float[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord2f(float s,float t);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4uiv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord3iv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex4s(short x,short y,short z,short w);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord3dv([In,Out]double[] v);
/// <summary>
/// Scale and bias here apply to every pixel transfer, including glDrawPixels, glReadPixels and
/// texture uploads.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPixelTransferf(int pname,float param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord3s(short s,short t,short r);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glCopyTexSubImage1D(int target,int level,int xoffset,int x,int y,int width);
/// <summary>
/// The texture must already exist with width at least xoffset plus width. This only replaces texels
/// and does not reallocate.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexSubImage1D(int target,int level,int xoffset,int width,int format,int type,[In,Out]sbyte[] pixels);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetTexGeniv(int coord,int pname,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetTexGendv(int coord,int pname,[In,Out]double[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex4d(double x,double y,double z,double w);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4f(float red,float green,float blue,float alpha);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos2fv([In,Out]float[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord3d(double s,double t,double r);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetMapiv(int target,int query,[In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetTexEnviv(int target,int pname,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLightModeliv(int pname,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMaterialiv(int face,int pname,[In,Out]int[] values);
/// <summary>
/// This returns one recorded error flag and clears it. Repeat the call until it returns GL_NO_ERROR
/// (0) to drain every flag.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern int glGetError();
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetMapdv(int target,int query,[In,Out]double[] v);
/// <summary>
/// The angle is in degrees about the axis (x, y, z). A rotation of 90 about (0, 0, 1) turns the x
/// axis onto the y axis.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRotated(double angle,double x,double y,double z);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetMaterialfv(int face,int pname,[In,Out]float[] values);
/// <summary>
/// glFlush returns without waiting, while glFinish blocks until all queued commands have completed.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glFlush();
/// <summary>
/// The 16 doubles are read in column-major order, so the translation sits at indices 12, 13 and 14.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLoadMatrixd([In,Out]double[] m);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glNormal3fv([In,Out]float[] v);
/// <summary>
/// This multiplies the current matrix by an orthographic projection. Call glLoadIdentity first to
/// replace it instead.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glOrtho(double left,double right,double bottom,double top,double zNear,double zFar);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex3fv([In,Out]float[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex2sv([In,Out]short[] v);
/// <summary>
/// This deletes range consecutive lists starting at list. Names in that span that hold no list are
/// ignored.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glDeleteLists(int list,int range);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glFinish();
/// <summary>
/// For example, glPixelStorei(GL_PACK_ALIGNMENT, 1) removes row padding from glReadPixels output,
/// so each row is exactly width times the pixel size.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPixelStorei(int pname,int param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetPixelMapuiv(int map,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3uiv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glIndexubv([In,Out]sbyte[] c);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord4sv([In,Out]short[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLighti(int light,int pname,int param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex4f(float x,float y,float z,float w);
/// <summary>
/// This returns true only for names that a glNewList/glEndList pair has filled, not for names that
/// glGenLists merely reserved.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern bool glIsList(int list);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos3sv([In,Out]short[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexGeni(int coord,int pname,int param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord3f(float s,float t,float r);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRotatef(float angle,float x,float y,float z);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexEnvi(int target,int pname,int param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4b(sbyte red,sbyte green,sbyte blue,sbyte alpha);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMaterialf(int face,int pname,float param);
/// <summary>
/// The box only clips while GL_SCISSOR_TEST is enabled. It also limits glClear.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glScissor(int x,int y,int width,int height);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos4i(int x,int y,int z,int w);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord2i(int s,int t);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3bv([In,Out]sbyte[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLoadMatrixf([In,Out]float[] m);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glScaled(double x,double y,double z);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColorMaterial(int face,int mode);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetFloatv(int pname,[In,Out]float[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPixelTransferi(int pname,int param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEdgeFlagv([In,Out]bool[] flag);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos2s(short x,short y);
/// <summary>
/// The depth offset is factor times the polygon's depth slope plus units times the smallest
/// resolvable depth step. It applies only when the matching GL_POLYGON_OFFSET_* mode is enabled.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPolygonOffset(float factor,float units);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex2iv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex2dv([In,Out]double[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexParameterf(int target,int pname,float param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4i(int red,int green,int blue,int alpha);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLogicOp(int opcode);
/// <summary>
/// The array needs at least n entries. GL writes n unused names, which become textures on their
/// first glBindTexture.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGenTextures(int n,[In,Out]int[] textures);
/// <summary>
/// This reads element i of every enabled array at this moment, through the addresses kept pinned by
/// pin.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glArrayElement(int i);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalPoint2(int i,int j);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetTexParameteriv(int target,int pname,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos2d(double x,double y);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glShadeModel(int mode);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord4dv([In,Out]double[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord4iv([In,Out]int[] v);
/// <summary>
/// This returns false for a name that glGenTextures returned but that has never been bound.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern bool glIsTexture(int texture);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glCopyTexSubImage2D(int target,int level,int xoffset,int yoffset,int x,int y,int width,int height);
/// <summary>
/// Deleting a texture that is currently bound makes its target revert to texture 0.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glDeleteTextures(int n,[In,Out]int[] textures);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexSubImage2D(int target,int level,int xoffset,int yoffset,int width,int height,int format,int type,[In,Out]sbyte[] pixels);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPixelMapusv(int map,int mapsize,[In,Out]short[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos3iv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos3dv([In,Out]double[] v);
/// <summary>
/// points needs (order-1)*stride + k doubles, where k is the target's component count.
/// GL_MAP1_VERTEX_3 with order 4 and stride 3 needs 12.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMap1d(int target,double u1,double u2,int stride,int order,[In,Out]double[] points);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glClearAccum(float red,float green,float blue,float alpha);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetLightiv(int light,int pname,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glScalef(float x,float y,float z);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRectfv([In,Out]float[] v1,[In,Out]float[] v2);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLightiv(int light,int pname,[In,Out]int[] values);
/// <summary>
/// zNear and zFar must be positive. A small zNear spreads depth precision unevenly toward the far
/// plane.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glFrustum(double left,double right,double bottom,double top,double zNear,double zFar);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glCopyPixels(int x,int y,int width,int height,int type);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetTexLevelParameteriv(int target,int level,int pname,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexParameteriv(int target,int pname,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex4i(int x,int y,int z,int w);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3us(short red,short green,short blue);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord3i(int s,int t,int r);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3sv([In,Out]short[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos2f(float x,float y);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetPolygonStipple([In,Out]sbyte[] mask);
/// <summary>
/// The 16 bits of pattern are used from the low bit first, and each bit repeats factor pixels.
/// factor is clamped to the range 1 to 256.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLineStipple(int factor,short pattern);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMateriali(int face,int pname,int param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex4fv([In,Out]float[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPixelMapfv(int map,int mapsize,[In,Out]float[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex2s(short x,short y);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glFogiv(int pname,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos3s(short x,short y,short z);
/// <summary>
/// This returns the string's address as an int. glGetString turns it into a java.lang.String.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glGetString",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern int glGetStringPtr(int name);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMap1f(int target,float u1,float u2,int stride,int order,[In,Out]float[] points);
/// <summary>
/// GL keeps this address for later draws, so interleavedArrays passes one from pin.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glInterleavedArrays",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glInterleavedArraysNative(int format,int stride,IntPtr pointer);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEdgeFlag(bool flag);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex2d(double x,double y);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPixelMapuiv(int map,int mapsize,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexGendv(int coord,int pname,[In,Out]double[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexGeniv(int coord,int pname,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord3fv([In,Out]float[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos3d(double x,double y,double z);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos4sv([In,Out]short[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord2sv([In,Out]short[] v);
/// <summary>
/// In GL_FEEDBACK mode this writes a GL_PASS_THROUGH_TOKEN followed by token into the feedback
/// buffer. Otherwise it does nothing.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPassThrough(float token);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glIndexsv([In,Out]short[] c);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexParameteri(int target,int pname,int param);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3s(short red,short green,short blue);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetTexGenfv(int coord,int pname,[In,Out]float[] values);
/// <summary>
/// When every texture is resident, this returns true and leaves residences unwritten. Only a false
/// result fills residences with one flag per name.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern bool glAreTexturesResident(int n,[In,Out]int[] textures,[In,Out]bool[] residences);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexEnviv(int target,int pname,[In,Out]int[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalMesh1(int mode,int i1,int i2);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4bv([In,Out]sbyte[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetMapfv(int target,int query,[In,Out]float[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetTexEnvfv(int target,int pname,[In,Out]float[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glLightModelfv(int pname,[In,Out]float[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMaterialfv(int face,int pname,[In,Out]float[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3d(double red,double green,double blue);
/// <summary>
/// Same rule as glSelectBuffer: call it before entering GL_FEEDBACK, and `size` must not exceed the
/// length of `buffer`, which stays pinned until another is set.
/// </summary>
[JavaFlags(265)]public static void glFeedbackBuffer(int size,int type,float[] buffer) {
// The key nameof(glFeedbackBuffer) gives this buffer its own slot in pinned, apart from the select
// buffer and the array pointers.
glFeedbackBufferNative(size,type,pin(nameof(glFeedbackBuffer),buffer));
}
/// <summary>
/// Because the buffer is passed as an IntPtr, nothing is pinned by the marshaller. The address
/// comes from pin.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glFeedbackBuffer",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
private static extern void glFeedbackBufferNative(int size,int type,IntPtr buffer);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPointSize(float size);
/// <summary>
/// GL_MODELVIEW, GL_PROJECTION and GL_TEXTURE select the stack that later matrix calls act on.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMatrixMode(int mode);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3iv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3dv([In,Out]double[] v);
/// <summary>
/// The current matrix becomes current times m. So the transform specified last applies to vertices
/// first.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMultMatrixd([In,Out]double[] m);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex2f(float x,float y);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos3f(float x,float y,float z);
/// <summary>
/// Inside glNewList, this records the call rather than the called list's contents.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glCallList(int list);
/// <summary>
/// Points are laid out with ustride between successive u points and vstride between successive v
/// points. The array needs at least (uorder-1)*ustride + (vorder-1)*vstride + k values.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMap2d(int target,double u1,double u2,int ustride,int uorder,double v1,double v2,int vstride,int vorder,[In,Out]double[] points);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalCoord2dv([In,Out]double[] u);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex3s(short x,short y,short z);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalCoord1d(double u);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTranslated(double x,double y,double z);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos4iv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord2iv([In,Out]int[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos2i(int x,int y);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glIndexiv([In,Out]int[] c);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glIndexdv([In,Out]double[] c);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos4dv([In,Out]double[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord2dv([In,Out]double[] v);
/// <summary>
/// GL writes as many ints as the state has, for example four for GL_VIEWPORT: x, y, width and
/// height.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetIntegerv(int pname,[In,Out]int[] values);
/// <summary>
/// This empties the name stack. Call it after entering GL_SELECT and before the first glPushName.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glInitNames();
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex3d(double x,double y,double z);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3f(float red,float green,float blue);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColorMask(bool red,bool green,bool blue,bool alpha);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPolygonMode(int face,int mode);
/// <summary>
/// When leaving GL_SELECT, this returns the number of hit records. When leaving GL_FEEDBACK, it
/// returns the number of values written. It returns a negative number if the pinned buffer
/// overflowed, and 0 when leaving GL_RENDER.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern int glRenderMode(int mode);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glNormal3bv([In,Out]sbyte[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMultMatrixf([In,Out]float[] m);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRects(short x1,short y1,short x2,short y2);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3ub(sbyte red,sbyte green,sbyte blue);
/// <summary>
/// Pushes and pops must balance per matrix stack. Exceeding the stack depth sets GL_STACK_OVERFLOW,
/// and popping an empty stack sets GL_STACK_UNDERFLOW.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPopMatrix();
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPushMatrix();
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4us(short red,short green,short blue,short alpha);
/// <summary>
/// GL keeps this address for later draws, so glColorPointer passes one from pin.
/// </summary>
[DllImport("opengl32.dll",EntryPoint="glColorPointer",CharSet=CharSet.Ansi)]
[JavaFlags(33034)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
private static extern void glColorPointerNative(int size,int type,int stride,IntPtr pointer);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor4sv([In,Out]short[] v);
/// <summary>
/// Fragments whose alpha fails the comparison with reference are discarded. This only happens while
/// GL_ALPHA_TEST is enabled.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glAlphaFunc(int func,float reference);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glDepthFunc(int func);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRectd(double x1,double y1,double x2,double y2);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glMap2f(int target,float u1,float u2,int ustride,int uorder,float v1,float v2,int vstride,int vorder,[In,Out]float[] points);
/// <summary>
/// Each capability is enabled separately. glIsEnabled reads back the same flag.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEnable(int cap);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex2fv([In,Out]float[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPixelZoom(float xfactor,float yfactor);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glEvalCoord1f(float u);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord1sv([In,Out]short[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTranslatef(float x,float y,float z);
/// <summary>
/// mode GL_FASTEST, GL_NICEST or GL_DONT_CARE is only advice. GL may ignore it.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glHint(int target,int mode);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetTexParameterfv(int target,int pname,[In,Out]float[] values);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord4fv([In,Out]float[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex3f(float x,float y,float z);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3ui(int red,int green,int blue);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glIndexub(sbyte c);
/// <summary>
/// The accumulation buffer must exist in the pixel format. Otherwise the call sets
/// GL_INVALID_OPERATION.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glAccum(int op,float value);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glTexCoord4s(short s,short t,short r,short q);
/// <summary>
/// The mask is a 32x32 bitmap under the unpack settings, which is 128 bytes with 4-byte alignment.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPolygonStipple([In,Out]sbyte[] mask);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos3fv([In,Out]float[] v);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glColor3b(sbyte red,sbyte green,sbyte blue);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glRasterPos2sv([In,Out]short[] v);
/// <summary>
/// GL writes four doubles: the plane as stored in eye coordinates, not as originally passed.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glGetClipPlane(int plane,[In,Out]double[] equation);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern bool glIsEnabled(int cap);
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glVertex2i(int x,int y);
/// <summary>
/// Popping an empty name stack sets GL_STACK_UNDERFLOW.
/// </summary>
[DllImport("opengl32.dll",CharSet=CharSet.Ansi)]
[JavaFlags(265)]public static extern void glPopName();
/// <summary>
/// GL fills z with 0 and w with 1 for this two-component form.
/// </summary>
public static void glVertex(double x,double y) {
glVertex2d(x,y);
}
/// <summary>
/// GL fills w with 1.
/// </summary>
public static void glVertex(double x,double y,double z) {
glVertex3d(x,y,z);
}
/// <summary>
/// A w other than 1 scales the point by 1/w when it is projected.
/// </summary>
public static void glVertex(double x,double y,double z,double w) {
glVertex4d(x,y,z,w);
}
/// <summary>
/// All members are static, so an instance carries no state.
/// </summary>
public GL() {}
/// <summary>
/// GL sets alpha to 1.0 for this three-component form.
/// </summary>
public static void glColor(double red,double green,double blue) {
glColor3d(red,green,blue);
}
public static void glColor(double red,double green,double blue,double alpha) {
glColor4d(red,green,blue,alpha);
}
/// <summary>
/// The result depends on the context that is current. Names such as GL_VENDOR, GL_VERSION or
/// GL_EXTENSIONS select which string is read.
/// </summary>
public static java.lang.String glGetString(int name) {
return com.ms.dll.DllLib.ptrToString(glGetStringPtr(name));
}
/// <summary>
/// This wraps the single name in a one-element array, so glDeleteTextures is called with n equal to
/// 1.
/// </summary>
public static void glDeleteTexture(int texture) {
int[] textures = new int[1];
textures[0] = texture;
glDeleteTextures(textures.Length,textures);
}
/// <summary>
/// This reads the three fields once, at call time. Later changes to the vector do not affect the
/// vertex.
/// </summary>
public static void glVertex3f(selsatra.gl.Vector3f vector) {
glVertex3f(vector.x,vector.y,vector.z);
}
/// <summary>
/// Like the other JavaStructMarshalHelper wrappers, this converts the argument before the native
/// call and passes the original argument back afterwards, around a single GL call.
/// </summary>
[JavaFlags(265)]public static void glDrawPixels(int width,int height,int format,int type,java.lang.Object pixels) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(pixels);
glDrawPixelsNative(width,height,format,type,marshalled);
// This runs only after the native call has returned, so GL has finished reading the pixels by
// then.
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(pixels);
}
/// <summary>
/// Rows follow GL_PACK_ALIGNMENT. Five GL_RGB, GL_UNSIGNED_BYTE pixels take 15 bytes padded to 16,
/// so a 5x2 read needs 32 bytes.
/// </summary>
[JavaFlags(265)]public static void glReadPixels(int x,int y,int width,int height,int format,int type,java.lang.Object pixels) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(pixels);
glReadPixelsNative(x,y,width,height,format,type,marshalled);
// This runs after GL has written the pixels during the native call.
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(pixels);
}
/// <summary>
/// The object must be large enough for the whole level in the requested format and type.
/// </summary>
[JavaFlags(265)]public static void glGetTexImage(int target,int level,int format,int type,java.lang.Object pixels) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(pixels);
glGetTexImageNative(target,level,format,type,marshalled);
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(pixels);
}
/// <summary>
/// n names of the given type are read during the call, each offset by glListBase.
/// </summary>
[JavaFlags(265)]public static void glCallLists(int n,int type,java.lang.Object lists) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(lists);
glCallListsNative(n,type,marshalled);
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(lists);
}
/// <summary>
/// GL reads the array that a pointer call sets later, at glDrawArrays, glDrawElements or
/// glArrayElement, so pin keeps it pinned in place until the same call sets another array; the
/// select and feedback buffers likewise.
/// </summary>
private static readonly System.Collections.Generic.Dictionary<string,GCHandle> pinned=new System.Collections.Generic.Dictionary<string,GCHandle>();
/// <summary>
/// This pins array and returns its address. It first frees any handle held under the same call
/// name. Each key holds one pinned object, and an entry is only replaced, so the array set most
/// recently for each call stays pinned.
/// </summary>
private static IntPtr pin(string call,object array) {
// This frees the previous handle for this call, for example the array from the last
// glVertexPointer, before the new one takes its slot. The earlier array can then move or be
// collected.
if (pinned.TryGetValue(call,out GCHandle old))
old.Free();
// A pinned handle requires blittable content, such as an array of primitives. For other content,
// GCHandle.Alloc throws ArgumentException.
GCHandle handle=GCHandle.Alloc(array,GCHandleType.Pinned);
// Storing under the call name keeps the handle reachable, so the object stays pinned after this
// method returns.
pinned[call]=handle;
// For an array, this is the address of element 0, which GL treats as the start of the data.
return handle.AddrOfPinnedObject();
}
/// <summary>
/// The caller's own array is pinned here, so changes made to it before a draw are what GL reads.
/// With stride 0, size 3 and GL_FLOAT, vertices are packed 12 bytes apart.
/// </summary>
[JavaFlags(265)]public static void glVertexPointer(int size,int type,int stride,sbyte[] pointer) {
glVertexPointerNative(size,type,stride,pin(nameof(glVertexPointer),pointer));
}
[JavaFlags(265)]public static void glNormalPointer(int type,int stride,java.lang.Object pointer) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(pointer);
// The address that GL keeps is that of the object returned by marshalPInvokeObjectToUrt. That
// object is what stays pinned for later draws.
glNormalPointerNative(type,stride,pin(nameof(glNormalPointer),marshalled));
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(pointer);
}
/// <summary>
/// No pinning is needed here because GL reads the indices during the call.
/// </summary>
[JavaFlags(265)]public static void glDrawElements(int mode,int count,int type,java.lang.Object indices) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(indices);
glDrawElementsNative(mode,count,type,marshalled);
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(indices);
}
/// <summary>
/// GL writes an address into values during the call.
/// </summary>
[JavaFlags(265)]public static void glGetPointerv(int pname,java.lang.Object values) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(values);
glGetPointervNative(pname,marshalled);
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(values);
}
[JavaFlags(265)]public static void glEdgeFlagPointer(int stride,java.lang.Object pointer) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(pointer);
// The object returned by marshalPInvokeObjectToUrt is what stays pinned under the
// glEdgeFlagPointer key.
glEdgeFlagPointerNative(stride,pin(nameof(glEdgeFlagPointer),marshalled));
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(pointer);
}
[JavaFlags(265)]public static void glIndexPointer(int type,int stride,java.lang.Object pointer) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(pointer);
// The object returned by marshalPInvokeObjectToUrt is what stays pinned under the glIndexPointer
// key.
glIndexPointerNative(type,stride,pin(nameof(glIndexPointer),marshalled));
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(pointer);
}
[JavaFlags(265)]public static void glTexCoordPointer(int size,int type,int stride,java.lang.Object pointer) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(pointer);
// The object returned by marshalPInvokeObjectToUrt is what stays pinned under the
// glTexCoordPointer key. Each array pointer call has its own slot.
glTexCoordPointerNative(size,type,stride,pin(nameof(glTexCoordPointer),marshalled));
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(pointer);
}
/// <summary>
/// The key is the name "interleavedArrays", separate from the single-array pointer calls. format
/// sets which arrays are enabled and their layout. For example, GL_C3F_V3F with stride 0 places
/// vertices 24 bytes apart.
/// </summary>
[JavaFlags(265)]public static void interleavedArrays(int format,int stride,java.lang.Object pointer) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(pointer);
glInterleavedArraysNative(format,stride,pin(nameof(interleavedArrays),marshalled));
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(pointer);
}
[JavaFlags(265)]public static void glColorPointer(int size,int type,int stride,java.lang.Object pointer) {
object marshalled = com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectToUrt(pointer);
// The object returned by marshalPInvokeObjectToUrt is what stays pinned under the glColorPointer
// key until the next glColorPointer call.
glColorPointerNative(size,type,stride,pin(nameof(glColorPointer),marshalled));
com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalPInvokeObjectFromUrt(pointer);
}
}
}
