-- NodeMCU 板子的替身（stand-in）：不是真的固件。
-- 由 start 脚本放在伪终端后面用 lua5.3 运行：终端回显收到的字符，文件末尾的命令行同板子一样
-- 提示 "> "、">> "，出错报 "stdin:1: ..."。flash 就是当前工作文件夹，dofile 用 Lua 自带的。
-- 这里只定义串口助手会发送的成员；程序设定的状态（文件、wifi 配置、管脚电平）都保留并能读回。

local opened                         -- file.open 打开的文件
local config = { ssid = "", pwd = "" } -- wifi 站点配置
local levels = {}                    -- 各管脚电平
local adcmode = 0                    -- adc.INIT_ADC
local boot = { 1, 0 }                -- 启动原因：上电

file = {}

function file.open(name, mode)
    opened = io.open(name, mode or "r")
    return opened ~= nil
end

function file.writeline(s)
    opened:write(s, "\n")
    return true
end

function file.readline()
    return opened:read("L")
end

function file.close()
    if opened then opened:close() end
    opened = nil
end

function file.remove(name)
    os.remove(name)
end

function file.list()
    local list = {}
    local ls = io.popen("ls -A")
    for name in ls:lines() do
        local f = io.open(name, "rb")
        list[name] = f:seek("end")
        f:close()
    end
    ls:close()
    return list
end

function file.format()
    for name in pairs(file.list()) do os.remove(name) end
end

node = {}

function node.restart()
    boot = { 2, 4 }                  -- 软件重启
    for pin in pairs(levels) do levels[pin] = nil end
    print("\nNodeMCU (stand-in) restarted")
end

function node.restore()
    config = { ssid = "", pwd = "" }
end

function node.heap()
    return 81920 - math.floor(collectgarbage("count") * 1024)
end

function node.chipid() return 10597053 end

function node.flashid() return 1458400 end

function node.bootreason() return boot[1], boot[2] end

function node.compile(name)
    local out = io.open((name:gsub("%.lua$", "")) .. ".lc", "wb")
    out:write(string.dump(assert(loadfile(name))))
    out:close()
end

-- 替身附近没有 wifi 网络，所以连不上，也取不到 IP
wifi = { STATION = 1, sta = {}, ap = {} }

function wifi.setmode(mode) return mode end

function wifi.sta.config(t)
    config = { ssid = t.ssid, pwd = t.pwd }
    return true
end

function wifi.sta.connect() end

function wifi.sta.getip() return nil end

function wifi.ap.getip() return nil end

function wifi.sta.getconfig() return { ssid = config.ssid, pwd = config.pwd } end

adc = { INIT_ADC = 0, INIT_VDD33 = 1 }

function adc.force_init_mode(mode)
    local changed = mode ~= adcmode
    adcmode = mode
    return changed
end

-- A0 脚上没有接东西
function adc.read() return adcmode == adc.INIT_ADC and 0 or 65535 end

function adc.readvdd33() return adcmode == adc.INIT_VDD33 and 3300 or 65535 end

gpio = { OUTPUT = 1, HIGH = 1, LOW = 0 }

function gpio.mode(pin, mode) levels[pin] = levels[pin] or 0 end

function gpio.write(pin, level) levels[pin] = level end

function gpio.read(pin) return levels[pin] or 0 end

-- 板子的命令行（不用 lua -i 的 readline：它会改写长行的回显，还把 Tab 当补全）
io.stdout:setvbuf("no")
local chunk = ""
io.write("> ")
for line in io.lines() do
    chunk = chunk .. line .. "\n"
    local f, err = load(chunk, "=stdin")
    if f or not err:find("<eof>$") then
        chunk = ""
        local ok, msg = pcall(f or error, err, 0)
        if not ok then print(msg) end
        io.write("> ")
    else
        io.write(">> ")
    end
end
