/*
 * Exposes the native GLUT library in glut32 to Java-style callers through static P/Invoke
 * declarations. Calls that take only numbers are public extern methods that go straight to the
 * DLL. Calls that take strings, font arrays or callbacks are private externs with a native prefix.
 * Each is reached through a public wrapper with the GLUT name, which converts java.lang.String,
 * java.lang.Object[] or Callback into String, object[] or System.Delegate first. The class has no
 * fields, so the only shared state is GLUT's own: the current window, the current menu and the
 * registered callbacks. The usual GLUT order applies: glutInit, display and window setup, callback
 * registration, then glutMainLoop.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace selnovio.opengl
{
	/// <summary>
	/// Holds nothing but static members plus an empty constructor, so nothing here needs an
	/// instance; implementing GLUTConstants makes whatever constants that interface declares
	/// reachable through this class as well.
	/// </summary>
	[JavaInterfaces("1;selnovio/opengl/GLUTConstants;")]
	public class GLUT : java.lang.Object, GLUTConstants
	{
		/// <summary>
		/// The font parameter is an object array marshaled in both directions, so the interop layer
		/// copies it to native memory before the call and back afterwards; callers reach this
		/// through glutBitmapCharacter, which first converts the java.lang.Object array.
		/// </summary>
		[DllImport("glut32", EntryPoint="glutBitmapCharacter", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeBitmapCharacter([Out] [In] object[] font, int character);
		/// <summary>
		/// Number-only GLUT entry points like this one need no conversion, so they are public and
		/// bound by name directly; the wire and solid variants take the same arguments and differ
		/// only in drawing outlines or filled faces.
		/// </summary>
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutWireTorus(double innerRadius, double outerRadius, int sides, int rings);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSolidTorus(double innerRadius, double outerRadius, int sides, int rings);
		/// <summary>
		/// Every private callback registrar receives a System.Delegate that the interop layer turns
		/// into a native function pointer; GLUT keeps only that pointer, so the delegate must stay
		/// reachable in managed code for as long as GLUT may call it.
		/// </summary>
		[DllImport("glut32", EntryPoint="glutEntryFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeEntryFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutVisibilityFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeVisibilityFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutIdleFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeIdleFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutSpaceballMotionFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeSpaceballMotionFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutSpaceballButtonFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeSpaceballButtonFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutTabletMotionFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeTabletMotionFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutTabletButtonFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeTabletButtonFunc(System.Delegate callback);
		/// <summary>
		/// Returns the width in pixels of one character in the given bitmap font; glutBitmapWidth
		/// reaches it after converting the font array.
		/// </summary>
		[DllImport("glut32", EntryPoint="glutBitmapWidth", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static int nativeBitmapWidth([Out] [In] object[] font, int character);
		/// <summary>
		/// CharSet.Ansi marshals the label as a narrow character string, so characters the ANSI
		/// code page cannot represent do not arrive unchanged; the entry goes to GLUT's current
		/// menu and value is what that menu's callback later receives.
		/// </summary>
		[DllImport("glut32", EntryPoint="glutAddMenuEntry", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeAddMenuEntry(string name, int value);
		/// <summary>
		/// GLUT returns a positive integer identifier for the new top-level window and makes it the
		/// current window, so calls that act on the current window target it until glutSetWindow
		/// changes that.
		/// </summary>
		[DllImport("glut32", EntryPoint="glutCreateWindow", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static int nativeCreateWindow(string title);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutPositionWindow(int x, int y);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutReshapeWindow(int width, int height);
		/// <summary>
		/// Queries a GLUT device property selected by type; type is a GLUT enumeration value and
		/// the result is an int whose meaning depends on that value.
		/// </summary>
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static int glutDeviceGet(int type);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static int glutGetMenu();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSwapBuffers();
		/// <summary>
		/// GLUT answers this only while a keyboard, special-key or mouse callback is running,
		/// because the modifier state is captured for that input event.
		/// </summary>
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static int glutGetModifiers();
		/// <summary>
		/// The video resizing calls form a group: setup first, then glutVideoResizeGet,
		/// glutVideoResize and glutVideoPan query or change the output area, and
		/// glutStopVideoResizing ends it.
		/// </summary>
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSetupVideoResizing();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutDestroyMenu(int menu);
		[DllImport("glut32", EntryPoint="glutAddSubMenu", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeAddSubMenu(string name, int menu);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutWireTetrahedron();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSolidTetrahedron();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutVideoPan(int x, int y, int width, int height);
		[DllImport("glut32", EntryPoint="glutSetIconTitle", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeSetIconTitle(string title);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutCopyColormap(int window);
		[DllImport("glut32", EntryPoint="glutDisplayFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeDisplayFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutKeyboardFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeKeyboardFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutPassiveMotionFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativePassiveMotionFunc(System.Delegate callback);
		/// <summary>
		/// Unlike the other registrars, the timer takes a delay and an int besides the delegate;
		/// GLUT calls the callback once, no sooner than millis milliseconds later, and passes value
		/// back so one callback can tell several timers apart.
		/// </summary>
		[DllImport("glut32", EntryPoint="glutTimerFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeTimerFunc(int millis, System.Delegate callback, int value);
		[DllImport("glut32", EntryPoint="glutMenuStateFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeMenuStateFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutSpecialFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeSpecialFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutMenuStatusFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeMenuStatusFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutChangeToMenuEntry", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeChangeToMenuEntry(int item, string name, int value);
		[DllImport("glut32", EntryPoint="glutOverlayDisplayFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeOverlayDisplayFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutStrokeWidth", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static int nativeStrokeWidth([Out] [In] object[] font, int character);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutWarpPointer(int x, int y);
		/// <summary>
		/// Enters GLUT's event loop, which dispatches the registered callbacks; in classic GLUT it
		/// does not return, so code placed after this call in the same method does not run.
		/// </summary>
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutMainLoop();
		/// <summary>
		/// Creates a child of the given window at x, y with the given size, returns its identifier
		/// and makes it current, like glutCreateWindow does for top-level windows.
		/// </summary>
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static int glutCreateSubWindow(int window, int x, int y, int width, int height);
		/// <summary>
		/// Makes the given window current; most window, overlay and redisplay calls without a
		/// window argument act on whichever window is current at the time.
		/// </summary>
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSetWindow(int window);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutShowWindow();
		[DllImport("glut32", EntryPoint="glutStrokeCharacter", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeStrokeCharacter([Out] [In] object[] font, int character);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static int glutGetWindow();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutPopWindow();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutPushWindow();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutIconifyWindow();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutFullScreen();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static int glutLayerGet(int type);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSetColor(int index, float red, float green, float blue);
		/// <summary>
		/// The delegate becomes the handler that receives the value of any chosen entry; GLUT
		/// returns the new menu's identifier and makes it the current menu for later
		/// glutAddMenuEntry, glutAddSubMenu and glutAttachMenu calls.
		/// </summary>
		[DllImport("glut32", EntryPoint="glutCreateMenu", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static int nativeCreateMenu(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutChangeToSubMenu", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeChangeToSubMenu(int item, string name, int menu);
		/// <summary>
		/// Binds the current menu to a mouse button of the current window, so both glutSetMenu and
		/// glutSetWindow state matter at the moment of the call.
		/// </summary>
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutAttachMenu(int button);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutWireCone(double baseRadius, double height, int slices, int stacks);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSolidCone(double baseRadius, double height, int slices, int stacks);
		[DllImport("glut32", EntryPoint="glutBitmapLength", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static int nativeBitmapLength([Out] [In] object[] font, string text);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutWireSphere(double radius, int slices, int stacks);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSolidSphere(double radius, int slices, int stacks);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutRemoveMenuItem(int item);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutStopVideoResizing();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutWireTeapot(double size);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutRemoveOverlay();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutHideOverlay();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSolidTeapot(double size);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutWireOctahedron();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSolidOctahedron();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutWireIcosahedron();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSolidIcosahedron();
		[DllImport("glut32", EntryPoint="glutSetWindowTitle", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeSetWindowTitle(string title);
		[DllImport("glut32", EntryPoint="glutReshapeFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeReshapeFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutMouseFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeMouseFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutMotionFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeMotionFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutSpaceballRotateFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeSpaceballRotateFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutButtonBoxFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeButtonBoxFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutDialsFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeDialsFunc(System.Delegate callback);
		[DllImport("glut32", EntryPoint="glutWindowStatusFunc", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeWindowStatusFunc(System.Delegate callback);
		/// <summary>
		/// Prints any pending OpenGL errors through GLUT; it takes and returns nothing, so results
		/// appear only on GLUT's output, not to the caller.
		/// </summary>
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutReportErrors();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutUseLayer(int layer);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutInitWindowPosition(int x, int y);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutDestroyWindow(int window);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutHideWindow();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static int glutGet(int state);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static int glutVideoResizeGet(int param);
		/// <summary>
		/// Both arrays are marshaled in and out, so native code can change the count in argc[0] and
		/// that change is visible to the caller after return.
		/// </summary>
		[DllImport("glut32", EntryPoint="glutInit", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeInit([Out] [In] int[] argc, [Out] [In] string[] argv);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static float glutGetColor(int index, int component);
		/// <summary>
		/// Returns nonzero when the named OpenGL extension is available in the current window's
		/// context, zero otherwise.
		/// </summary>
		[DllImport("glut32", EntryPoint="glutExtensionSupported", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static int nativeExtensionSupported(string name);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSetMenu(int menu);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutDetachMenu(int button);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutInitWindowSize(int width, int height);
		/// <summary>
		/// Takes a textual display mode description as an alternative to the bit mask of
		/// glutInitDisplayMode; either belongs before window creation so the window gets that mode.
		/// </summary>
		[DllImport("glut32", EntryPoint="glutInitDisplayString", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static void nativeInitDisplayString(string mode);
		/// <summary>
		/// The mode is a bit mask of GLUT display flags combined with bitwise OR; it affects
		/// windows created afterwards, not existing ones.
		/// </summary>
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutInitDisplayMode(int mode);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSetCursor(int cursor);
		[DllImport("glut32", EntryPoint="glutStrokeLength", CharSet=CharSet.Ansi), EditorBrowsable(EditorBrowsableState.Never)]
		extern private static int nativeStrokeLength([Out] [In] object[] font, string text);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutWireDodecahedron();
		/// <summary>
		/// Only marks the current window as needing a redraw; the display callback runs later from
		/// the main loop, so several posts before that run still cause one redraw.
		/// </summary>
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutPostRedisplay();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutPostOverlayRedisplay();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSolidDodecahedron();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutVideoResize(int x, int y, int width, int height);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutPostWindowRedisplay(int window);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutEstablishOverlay();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutPostWindowOverlayRedisplay(int window);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutShowOverlay();
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutWireCube(double size);
		[DllImport("glut32", CharSet=CharSet.Ansi)]
		extern public static void glutSolidCube(double size);
		/// <summary>
		/// Convenience entry taking only arguments: it builds the count array that the two-argument
		/// overload needs from the array length.
		/// </summary>
		public static void glutInit(java.lang.String[] args)
		{
			// Substituting an empty array keeps args.Length from throwing and sends GLUT a count
			// of zero.
			if (args == null)
			{
				args = new java.lang.String[0];
			}
            // A one-element array gives the in/out count a place to live, so the native side can
            // change it; for three arguments, argc[0] starts as 3.
            int[] argc = new int[1];
            argc[0]=args.Length;
			// Resolves to the overload taking int[] and java.lang.String[], which converts the
			// strings before calling nativeInit.
			glutInit(argc, args);
		}
		/// <summary>
		/// Public constructor with an empty body; creating an instance sets up no GLUT state.
		/// </summary>
		public GLUT()
		{
		}

		/// <summary>
		/// The same JavaFlags value appears on every public wrapper, so new wrappers keep that
		/// attribute to match the rest.
		/// </summary>
		[JavaFlags(0x109)]
		public static void glutBitmapCharacter(java.lang.Object[] font, int character)
		{
			// marshalToSystemObjectArray returns a value that has to be cast to object[] before it
			// matches the extern's parameter type.
			nativeBitmapCharacter((object[])JavaStructMarshalHelper.marshalToSystemObjectArray(font), character);
		}
		
		/// <summary>
		/// A null Callback becomes a null delegate, which reaches GLUT as a null function pointer;
		/// otherwise getUrtCallback supplies the delegate that GLUT will call.
		/// </summary>
		[JavaFlags(0x109)]
		public static void glutEntryFunc(Callback callback)
		{
			// The same three steps appear in every callback wrapper: choose the delegate, or null
			// for a null Callback, then pass it to the matching native registrar.
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeEntryFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutVisibilityFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeVisibilityFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutIdleFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeIdleFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutSpaceballMotionFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeSpaceballMotionFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutSpaceballButtonFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeSpaceballButtonFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutTabletMotionFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeTabletMotionFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutTabletButtonFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeTabletButtonFunc(urtCallback);
		}
		
		/// <summary>
		/// The font goes through the same conversion and cast as in glutBitmapCharacter; the int
		/// result comes straight from GLUT.
		/// </summary>
		[JavaFlags(0x109)]
		public static int glutBitmapWidth(java.lang.Object[] font, int character)
		{
			return nativeBitmapWidth((object[])JavaStructMarshalHelper.marshalToSystemObjectArray(font), character);
		}
		
		/// <summary>
		/// The name is converted to a System.String before marshaling; value passes through
		/// unchanged and later reaches the callback of the current menu.
		/// </summary>
		[JavaFlags(0x109)]
		public static void glutAddMenuEntry(java.lang.String name, int value)
		{
			nativeAddMenuEntry(JavaStructMarshalHelper.marshalToSystemString(name), value);
		}
		
		/// <summary>
		/// Converts the title, then returns GLUT's window identifier as is, so a caller can store
		/// it for glutSetWindow or glutDestroyWindow.
		/// </summary>
		[JavaFlags(0x109)]
		public static int glutCreateWindow(java.lang.String title)
		{
			return nativeCreateWindow(JavaStructMarshalHelper.marshalToSystemString(title));
		}
		
		[JavaFlags(0x109)]
		public static void glutAddSubMenu(java.lang.String name, int menu)
		{
			nativeAddSubMenu(JavaStructMarshalHelper.marshalToSystemString(name), menu);
		}
		
		[JavaFlags(0x109)]
		public static void glutSetIconTitle(java.lang.String title)
		{
			nativeSetIconTitle(JavaStructMarshalHelper.marshalToSystemString(title));
		}
		
		[JavaFlags(0x109)]
		public static void glutDisplayFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeDisplayFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutKeyboardFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeKeyboardFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutPassiveMotionFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativePassiveMotionFunc(urtCallback);
		}
		
		/// <summary>
		/// millis and value pass through unchanged around the converted callback, keeping the
		/// native order of delay, callback, value.
		/// </summary>
		[JavaFlags(0x109)]
		public static void glutTimerFunc(int millis, Callback callback, int value)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeTimerFunc(millis, urtCallback, value);
		}
		
		[JavaFlags(0x109)]
		public static void glutMenuStateFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeMenuStateFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutSpecialFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeSpecialFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutMenuStatusFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeMenuStatusFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutChangeToMenuEntry(int item, java.lang.String name, int value)
		{
			nativeChangeToMenuEntry(item, JavaStructMarshalHelper.marshalToSystemString(name), value);
		}
		
		[JavaFlags(0x109)]
		public static void glutOverlayDisplayFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeOverlayDisplayFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static int glutStrokeWidth(java.lang.Object[] font, int character)
		{
			return nativeStrokeWidth((object[])JavaStructMarshalHelper.marshalToSystemObjectArray(font), character);
		}
		
		[JavaFlags(0x109)]
		public static void glutStrokeCharacter(java.lang.Object[] font, int character)
		{
			nativeStrokeCharacter((object[])JavaStructMarshalHelper.marshalToSystemObjectArray(font), character);
		}
		
		/// <summary>
		/// The only callback wrapper that returns a value: the menu identifier from GLUT, used
		/// later with glutSetMenu, glutAddSubMenu or glutDestroyMenu.
		/// </summary>
		[JavaFlags(0x109)]
		public static int glutCreateMenu(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			return nativeCreateMenu(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutChangeToSubMenu(int item, java.lang.String name, int menu)
		{
			nativeChangeToSubMenu(item, JavaStructMarshalHelper.marshalToSystemString(name), menu);
		}
		
		/// <summary>
		/// Converts both the font array and the text; GLUT returns the summed pixel width of the
		/// string in that bitmap font.
		/// </summary>
		[JavaFlags(0x109)]
		public static int glutBitmapLength(java.lang.Object[] font, java.lang.String text)
		{
			return nativeBitmapLength((object[])JavaStructMarshalHelper.marshalToSystemObjectArray(font), JavaStructMarshalHelper.marshalToSystemString(text));
		}
		
		[JavaFlags(0x109)]
		public static void glutSetWindowTitle(java.lang.String title)
		{
			nativeSetWindowTitle(JavaStructMarshalHelper.marshalToSystemString(title));
		}
		
		[JavaFlags(0x109)]
		public static void glutReshapeFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeReshapeFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutMouseFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeMouseFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutMotionFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeMotionFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutSpaceballRotateFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeSpaceballRotateFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutButtonBoxFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeButtonBoxFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutDialsFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeDialsFunc(urtCallback);
		}
		
		[JavaFlags(0x109)]
		public static void glutWindowStatusFunc(Callback callback)
		{
			System.Delegate urtCallback;
			urtCallback=((callback==null)?null:callback.getUrtCallback());
			nativeWindowStatusFunc(urtCallback);
		}
		
		/// <summary>
		/// argc is passed on unchanged, so the caller's own array receives any count GLUT writes
		/// back; argv is converted to System strings first.
		/// </summary>
		[JavaFlags(0x109)]
		public static void glutInit(int[] argc, java.lang.String[] argv)
		{
			// Only the argument strings need converting; the int array already has a type the
			// interop layer can marshal directly.
			nativeInit(argc, JavaStructMarshalHelper.marshalToSystemString(argv));
		}
		
		/// <summary>
		/// The extension name is converted before the call and the int result is returned as GLUT
		/// gives it, not turned into a boolean.
		/// </summary>
		[JavaFlags(0x109)]
		public static int glutExtensionSupported(java.lang.String name)
		{
			return nativeExtensionSupported(JavaStructMarshalHelper.marshalToSystemString(name));
		}
		
		[JavaFlags(0x109)]
		public static void glutInitDisplayString(java.lang.String mode)
		{
			nativeInitDisplayString(JavaStructMarshalHelper.marshalToSystemString(mode));
		}
		
		/// <summary>
		/// Mirrors glutBitmapLength but for stroke fonts, so the result is in stroke font units
		/// rather than pixels.
		/// </summary>
		[JavaFlags(0x109)]
		public static int glutStrokeLength(java.lang.Object[] font, java.lang.String text)
		{
			return nativeStrokeLength((object[])JavaStructMarshalHelper.marshalToSystemObjectArray(font), JavaStructMarshalHelper.marshalToSystemString(text));
		}

	}
}
