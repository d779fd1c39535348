// Replacement for the Lua runtime's translator between C# objects and Lua values, written from
// its callers on KeraLua (Lua 5.4). It is not the original runtime.
namespace XLua
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using KeraLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class ObjectTranslator
    {
        private readonly LuaEnv luaEnv;
        private readonly Dictionary<Type, Action<IntPtr>> wraps = new Dictionary<Type, Action<IntPtr>>();
        private readonly Dictionary<string, Type> luaNames = new Dictionary<string, Type>();
        private readonly HashSet<Type> registered = new HashSet<Type>();
        private readonly Dictionary<Type, int> metaRefs = new Dictionary<Type, int>();
        private readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        private readonly Dictionary<IntPtr, DelegateBridge> bridges = new Dictionary<IntPtr, DelegateBridge>();
        private readonly List<object> objects = new List<object>();
        private readonly Stack<int> freeSlots = new Stack<int>();
        private readonly int plainMetaRef;

        public ObjectTranslator(LuaEnv luaenv, IntPtr L)
        {
            luaEnv = luaenv;
            KeraLua.Lua state = LuaAPI.GetState(L);
            state.NewTable();
            SetObjectMetamethods(L);
            Utils.RegisterFunc(L, -1, "__call", CallDelegate);
            plainMetaRef = state.Ref(LuaRegistry.Index);
        }

        /// <summary>
        /// Names the wrap that registers type; it runs when Lua first needs the type.
        /// </summary>
        public void AddWrap(Type type, Action<IntPtr> register)
        {
            wraps[type] = register;
            luaNames[LuaName(type)] = type;
        }

        /// <summary>
        /// The name that Lua finds a type under: namespace-qualified, generic arguments in angle
        /// brackets.
        /// </summary>
        internal static string LuaName(Type type)
        {
            string prefix = type.IsNested ? LuaName(type.DeclaringType) + "." : (type.Namespace == null ? "" : type.Namespace + ".");
            if (!type.IsGenericType)
            {
                return prefix + type.Name;
            }
            string name = type.Name.Substring(0, type.Name.IndexOf('`'));
            return prefix + name + "<" + string.Join(",", type.GetGenericArguments().Select(LuaName)) + ">";
        }

        internal void SetMetatable(Type type, int reference)
        {
            metaRefs[type] = reference;
        }

        internal void SetClassTable(Type type, int reference)
        {
            classRefs[type] = reference;
        }

        private void Register(IntPtr L, Type type)
        {
            if (registered.Add(type))
            {
                wraps[type](L);
            }
        }

        /// <summary>
        /// CS's lookup: a registered name gives its class table, a name that starts one gives
        /// true (a namespace), anything else nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        internal static int ImportType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            KeraLua.Lua state = LuaAPI.GetState(L);
            string name = state.ToString(1, false);
            Type type;
            if (translator.luaNames.TryGetValue(name, out type))
            {
                translator.Register(L, type);
                state.RawGetInteger(LuaRegistry.Index, translator.classRefs[type]);
            }
            else if (translator.luaNames.Keys.Any(key => key.StartsWith(name + ".")))
            {
                state.PushBoolean(true);
            }
            else
            {
                state.PushNil();
            }
            return 1;
        }

        /// <summary>
        /// Gives the metatable at the top of the stack __tostring, __eq and __gc.
        /// </summary>
        internal static void SetObjectMetamethods(IntPtr L)
        {
            Utils.RegisterFunc(L, -1, "__tostring", ObjectToString);
            Utils.RegisterFunc(L, -1, "__eq", ObjectEquals);
            Utils.RegisterFunc(L, -1, "__gc", CollectObject);
        }

        public void PushAny(IntPtr L, object o)
        {
            Push(L, o);
        }

        /// <summary>
        /// null, bool, numbers and strings become Lua values, a LuaBase its Lua value, anything
        /// else a userdata with its type's metatable.
        /// </summary>
        public void Push(IntPtr L, object o)
        {
            KeraLua.Lua state = LuaAPI.GetState(L);
            if (o is LuaBase)
            {
                ((LuaBase)o).Push(L);
                return;
            }
            switch (o is Enum ? TypeCode.Object : Convert.GetTypeCode(o))
            {
                case TypeCode.Empty:
                    state.PushNil();
                    return;
                case TypeCode.Boolean:
                    state.PushBoolean((bool)o);
                    return;
                case TypeCode.String:
                    state.PushString((string)o);
                    return;
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    state.PushNumber(Convert.ToDouble(o));
                    return;
                case TypeCode.Object:
                case TypeCode.DateTime:
                case TypeCode.DBNull:
                    break;
                default:
                    state.PushInteger(Convert.ToInt64(o));
                    return;
            }
            // Each push makes a new userdata, unlike xLua, which reuses the userdata it already
            // made for a live reference-type object. Here two pushes of one object are therefore
            // not rawequal, and only the __eq metamethod makes them equal.
            int slot;
            if (freeSlots.Count > 0)
            {
                slot = freeSlots.Pop();
                objects[slot] = o;
            }
            else
            {
                slot = objects.Count;
                objects.Add(o);
            }
            Marshal.WriteInt32(state.NewUserData(sizeof(int)), slot);
            state.RawGetInteger(LuaRegistry.Index, MetatableOf(L, o.GetType()));
            state.SetMetaTable(-2);
        }

        /// <summary>
        /// The metatable of the nearest registered type among type and its bases, else the plain
        /// one.
        /// </summary>
        private int MetatableOf(IntPtr L, Type type)
        {
            for (Type current = type; current != null; current = current.BaseType)
            {
                if (wraps.ContainsKey(current))
                {
                    Register(L, current);
                    return metaRefs[current];
                }
            }
            return plainMetaRef;
        }

        public object FastGetCSObj(IntPtr L, int index)
        {
            KeraLua.Lua state = LuaAPI.GetState(L);
            if (state.Type(index) != LuaType.UserData)
            {
                return null;
            }
            return objects[Marshal.ReadInt32(state.ToUserData(index))];
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            object o = GetObject(L, index, typeof(T));
            v = o == null ? default(T) : (T)o;
        }

        public T[] GetParams<T>(IntPtr L, int index)
        {
            int top = LuaAPI.lua_gettop(L);
            T[] result = new T[Math.Max(0, top - index + 1)];
            for (int i = 0; i < result.Length; i++)
            {
                Get(L, index + i, out result[i]);
            }
            return result;
        }

        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            return GetDelegate(L, index, typeof(T)) as T;
        }

        /// <summary>
        /// A Lua function gives one bridge per function and, through it, one delegate per type; a
        /// userdata gives the delegate it holds.
        /// </summary>
        private Delegate GetDelegate(IntPtr L, int index, Type type)
        {
            KeraLua.Lua state = LuaAPI.GetState(L);
            LuaType luaType = state.Type(index);
            if (luaType == LuaType.UserData)
            {
                object o = FastGetCSObj(L, index);
                return type.IsInstanceOfType(o) ? (Delegate)o : null;
            }
            if (luaType != LuaType.Function)
            {
                return null;
            }
            IntPtr function = state.ToPointer(index);
            DelegateBridge bridge;
            if (!bridges.TryGetValue(function, out bridge))
            {
                state.PushCopy(index);
                bridge = new DelegateBridgeExtensions(state.Ref(LuaRegistry.Index), luaEnv);
                bridges[function] = bridge;
            }
            return bridge.GetDelegate(type);
        }

        public bool Assignable<T>(IntPtr L, int index)
        {
            Type type = typeof(T);
            switch (LuaAPI.lua_type(L, index))
            {
                case LuaTypes.LUA_TNONE:
                case LuaTypes.LUA_TNIL:
                    return !type.IsValueType;
                case LuaTypes.LUA_TBOOLEAN:
                    return type.IsAssignableFrom(typeof(bool));
                case LuaTypes.LUA_TNUMBER:
                    return type == typeof(object) || type.IsEnum || (type.IsPrimitive && type != typeof(bool));
                case LuaTypes.LUA_TSTRING:
                    return type.IsAssignableFrom(typeof(string));
                case LuaTypes.LUA_TFUNCTION:
                    return typeof(Delegate).IsAssignableFrom(type);
                case LuaTypes.LUA_TTABLE:
                    return type.IsAssignableFrom(typeof(LuaTable)) || ElementType(type) != null || IsStruct(type);
                case LuaTypes.LUA_TUSERDATA:
                    object o = FastGetCSObj(L, index);
                    return o == null || type.IsInstanceOfType(o);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Reads the value at index as type: userdata give their object, numbers the numeric or
        /// enum type, functions a delegate, tables a LuaTable, an array or a filled struct.
        /// </summary>
        public object GetObject(IntPtr L, int index, Type type)
        {
            KeraLua.Lua state = LuaAPI.GetState(L);
            index = state.AbsIndex(index);
            switch (state.Type(index))
            {
                case LuaType.Boolean:
                    return state.ToBoolean(index);
                case LuaType.Number:
                    object number = state.IsInteger(index) ? (object)state.ToInteger(index) : state.ToNumber(index);
                    if (type.IsEnum)
                    {
                        return Enum.ToObject(type, Convert.ToInt64(number));
                    }
                    return type == typeof(object) ? number : Convert.ChangeType(number, type);
                case LuaType.String:
                    return state.ToString(index, false);
                case LuaType.UserData:
                    return FastGetCSObj(L, index);
                case LuaType.Function:
                    return typeof(Delegate).IsAssignableFrom(type) ? GetDelegate(L, index, type) : null;
                case LuaType.Table:
                    return GetTable(L, index, type);
                default:
                    return null;
            }
        }

        private object GetTable(IntPtr L, int index, Type type)
        {
            KeraLua.Lua state = LuaAPI.GetState(L);
            if (type.IsAssignableFrom(typeof(LuaTable)))
            {
                state.PushCopy(index);
                return new LuaTable(state.Ref(LuaRegistry.Index), luaEnv);
            }
            Type elementType = ElementType(type);
            if (elementType != null)
            {
                Array items = Array.CreateInstance(elementType, (int)state.RawLen(index));
                for (int i = 0; i < items.Length; i++)
                {
                    state.RawGetInteger(index, i + 1);
                    items.SetValue(GetObject(L, -1, elementType), i);
                    state.Pop(1);
                }
                return items;
            }
            if (!IsStruct(type))
            {
                return null;
            }
            object result = Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                state.PushString(field.Name);
                state.RawGet(index);
                if (!state.IsNil(-1))
                {
                    field.SetValue(result, GetObject(L, -1, field.FieldType));
                }
                state.Pop(1);
            }
            return result;
        }

        private static Type ElementType(Type type)
        {
            if (type.IsArray)
            {
                return type.GetElementType();
            }
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? type.GetGenericArguments()[0] : null;
        }

        private static bool IsStruct(Type type)
        {
            return type.IsValueType && !type.IsPrimitive && !type.IsEnum;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int ObjectToString(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaAPI.lua_pushstring(L, translator.FastGetCSObj(L, 1)?.ToString());
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int ObjectEquals(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaAPI.lua_pushboolean(L, Equals(translator.FastGetCSObj(L, 1), translator.FastGetCSObj(L, 2)));
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int CollectObject(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int slot = Marshal.ReadInt32(LuaAPI.GetState(L).ToUserData(1));
            translator.objects[slot] = null;
            translator.freeSlots.Push(slot);
            return 0;
        }

        /// <summary>
        /// Calls the delegate in slot 1 with the other arguments converted to its parameter types.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int CallDelegate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Delegate function = (Delegate)translator.FastGetCSObj(L, 1);
            MethodInfo invoke = function.GetType().GetMethod("Invoke");
            object[] args = invoke.GetParameters().Select((p, i) => translator.GetObject(L, i + 2, p.ParameterType)).ToArray();
            // xLua turns a C# exception thrown by a called delegate into a Lua error. This stub
            // catches nothing, so the exception, wrapped by DynamicInvoke in a
            // TargetInvocationException, is not handled here.
            object result = function.DynamicInvoke(args);
            if (invoke.ReturnType == typeof(void))
            {
                return 0;
            }
            translator.Push(L, result);
            return 1;
        }
    }
}
