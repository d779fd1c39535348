-- Run with: dotnet run --project examples/LuaHost -- examples/hello.lua
print("Hello from Lua")

local DeviceType = CS.UnityEngine.DeviceType
print("DeviceType 3 is " .. tostring(DeviceType.__CastFrom(3)))

local P = CS.RSG["Promise<UnityEngine.AssetBundle>"]
local p = P()
p:WithName("load"):Then(function() print("promise " .. p.Name .. " is " .. tostring(p.CurState)) end)
p:Resolve(nil)

local ok, err = pcall(DeviceType.__CastFrom, "Phone")
print("casting \"Phone\" fails: " .. err)
