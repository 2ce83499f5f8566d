#!/usr/bin/env python3
"""Stand-in for the TorreRel web service, reached as an HTTP proxy.

The programs keep their fixed host names (www1..3.voiceapp.example, update.voiceapp.example and
the hosts the configuration names); they reach this server through http_proxy, so every request
line carries the whole URL. Python 3 standard library only.

Served here:
  /ini/<file>       the four configuration files: redvipch3.ini (the program's texts), infores3.ini
                    (its longer texts) and elrinix3.ini (its run-time configuration, with the --set
                    overrides applied) from ini/, and chnlintro3.ini made from the channels and
                    columns of the data file (--data), so that its names match the channel lists
  /rar.exe          the RAR.EXE stand-in (--rar)
  /<name>.rar       the folder <files>/<name>/ packed on each request as zip data under the .rar name
                    (also under //advert//<name>.rar, as the advert download asks for it)
  /photo/<name>     the services' pictures (photo/)
  /ad/..., /vip/... the adverts' and the browse button's pages: plain pages
  advert3.ini       the adverts (ini/), whose pictures the advert archives of files/ hold, dated
                    as their entries say
  Public.Link       the service endpoints: each request names its endpoint by &wz_OperateMethod=<N>
                    (the number elrinix3.ini gives the endpoint's *.Url template) and carries the
                    user's password wrapped in the request codes (protocol.md §3.3), which must match
                    the stored password, else the answer is 403. The endpoints work on the data file's
                    users and channels, kept in memory.

Text goes out in the encoding the client decodes with (--encoding, utf-8 for a UTF-8 locale), with
CRLF line ends.

  /torrerel.rar, /vipupdate.rar
                    when --files has no folder for them: the built program (--program) and the updater
Usage: server.py [--port N] [--files DIR] [--rar PATH] [--data FILE] [--program DIR] [--encoding NAME] [--set KEY=VALUE]...
With --port 0 a free port is taken; the first line on standard output is "PORT <n>".
"""
import argparse
import io
import json
import os
import sys
import threading
import time
import urllib.parse
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))


INI_FILES = ("redvipch3.ini", "infores3.ini", "elrinix3.ini", "advert3.ini")


def int32(v):
    return (v + 2 ** 31) % 2 ** 32 - 2 ** 31


def wrapped_password(user, password, method):
    """The @password value and wz_add code the client sends for this user, password and method."""
    last, second = int(user[-1]), int(user[-2])
    product = int32(len(password) * method)
    check = int32(int32(abs(int32(int(user) - 91009100)) + int32(product * product)) *
                  (last * last + second * second + last + second))
    code = str(check)
    first, final = int(code[0]), int(code[-1])
    diff = abs(first - final)
    pos = abs(diff - len(password))
    if pos == len(password) - 1:
        wrapped = str(first * final) + password + str(first + final) + str(diff)
    else:
        wrapped = str(first * final) + password[:pos] + str(first + final) + password[pos:] + str(diff)
    return wrapped, code


def with_defaults(user):
    """A user with the state the endpoints keep: contacts, top-ups, settings, SMS groups, bookings, messages,
    transactions and call records (the data file dates these some minutes back from now)."""
    for key, empty in (("contacts", []), ("recharges", []), ("transfer", ""), ("notice", "|0000000000"),
                       ("groups", []), ("bookings", []), ("messages", []), ("transactions", []), ("calls", [])):
        user.setdefault(key, empty)
    for call in user["calls"]:
        call.setdefault("time", time.strftime("%Y-%m-%d %H:%M:%S", time.localtime(time.time() - 60 * call.pop("minutes_ago", 0))))
    return user


def transaction(user, kind, amount):
    user["transactions"].append({"time": now(), "type": kind, "amount": "%.2f" % amount, "balance": "%.2f" % user["balance"]})


def answer(code="200", message="OK", rows=()):
    """A status line code|||message, then one line per row."""
    return "%s|||%s" % (code, message) + "".join("\r\n" + r for r in rows)


def rows_of(records, *fields):
    return ["|".join(str(r[f]) for f in fields) for r in records]


class Service:
    """What the server knows: the seed data (kept in memory), the configuration and the downloads."""

    def __init__(self, files, rar, data, encoding="utf-8", overrides=(), program=None):
        self.files = files
        self.rar = rar
        self.program = program
        self.encoding = encoding
        self.overrides = dict(o.split("=", 1) for o in overrides)
        self.lock = threading.Lock()
        with open(data, encoding="utf-8") as f:
            self.data = json.load(f)
        self.users = {u["number"]: u for u in self.data["users"]}
        for u in self.users.values():
            with_defaults(u)
        self.methods, self.photos = {}, {}
        for line in self.ini("elrinix3.ini").split("\n"):
            key, _, value = line.strip().partition("=")
            if key == "Public.Link":
                self.endpoint = urllib.parse.urlsplit(value).path
            if value.startswith("&wz_OperateMethod="):
                self.methods[int(value.split("&")[1].split("=")[1])] = key

    def text(self, s):
        return s.replace("\r\n", "\n").replace("\n", "\r\n").encode(self.encoding)

    def ini(self, name):
        """Text of a configuration file, or None when there is no such file."""
        name = name.lower()
        if name == "chnlintro3.ini":
            return self.channel_intros()
        if name not in INI_FILES:
            return None
        with open(os.path.join(HERE, "ini", name), encoding="utf-8") as f:
            text = f.read()
        if name == "elrinix3.ini":
            lines = [l for l in text.split("\n") if l.split("=", 1)[0] not in self.overrides]
            text = "\n".join(["%s=%s" % kv for kv in self.overrides.items()] + lines)
        return text

    def channel_intros(self):
        """<ChannelID.ChannelName> and <ChannelID.ColumnID.ColumnName> blocks, as the channel tree looks them up."""
        out = []
        with self.lock:
            for ch in self.data["channels"]:
                key = "%s.%s" % (ch["id"], ch["name"])
                out.append("<%s>\n%s\n</%s>" % (key, ch["intro"], key))
                for col in ch["columns"]:
                    key = "%s.%s.%s" % (ch["id"], col["id"], col["name"])
                    out.append("<%s>\n%s\n</%s>" % (key, col["intro"], key))
        return "\n".join(out) + "\n"

    def call(self, query, *upload):
        """(HTTP status, text) of an endpoint request; upload: the body and boundary of a POST."""
        q = {k: v[0] for k, v in urllib.parse.parse_qs(query, keep_blank_values=True, encoding="gbk").items()}
        try:
            key = self.methods[int(q.get("wz_OperateMethod", ""))]
            handler = ENDPOINTS[key]
        except (KeyError, ValueError):
            return 404, "not found"
        with self.lock:
            if key in ("User.Register.Url", "User.Verify.Url"):
                # Before login: no number and no password to check.
                return 200, handler(self, q)
            user = self.users.get(q.get("wz_UserNo"))
            if user is None or (q.get("wz_Password"), q.get("wz_add")) != \
                    wrapped_password(user["number"], user["password"], int(q["wz_OperateMethod"])):
                if key == "ValidUserInfo.Url":
                    return 200, answer("201", "VIP号码或密码错误.")
                return 403, "forbidden"
            return 200, handler(self, user, q, *upload)

    def photo(self, name):
        """A service's picture: one uploaded (E7), or a file of photo/."""
        if name in self.photos:
            return self.photos[name]
        path = os.path.join(HERE, "photo", os.path.basename(name))
        if os.path.isfile(path):
            with open(path, "rb") as f:
                return f.read()
        return None

    def advert_dates(self):
        """The date of each advert picture, from its advert3.ini entries (file,link,yyyy-MM-dd[,action])."""
        dates = {}
        for line in self.ini("advert3.ini").split("\n"):
            for entry in line.partition("=")[2].split("|"):
                fields = entry.strip().split(",")
                if len(fields) >= 3:
                    dates[fields[0]] = tuple(int(x) for x in fields[2].split("-")) + (0, 0, 0)
        return dates

    def download(self, path):
        """Bytes of a download named by the URL path, or None when there is no such file."""
        name = path.replace("\\", "/").strip("/").split("/")[-1]
        if name.lower() == "rar.exe":
            if self.rar and os.path.isfile(self.rar):
                with open(self.rar, "rb") as f:
                    return f.read()
            return None
        if name.lower().endswith(".rar"):
            folder = os.path.join(self.files, name[:-4])
            if os.path.isdir(folder):
                return pack(folder, dates=self.advert_dates())
            wanted = PROGRAM_FILES.get(name[:-4].lower())
            if wanted and self.program and os.path.isdir(self.program):
                return pack(self.program, wanted)
        return None


# The endpoints, by the elrinix3.ini key of their template; each answers (self, user, query).

def amount(self, user, q):
    return answer(message="OK\r\n%.2f" % user["balance"])


def valid_user(self, user, q):
    """The login: the number and password match; the bound mobile signs the user's messages."""
    return answer(message=user["mobile"])


def client_version(self, user, q):
    user["version"] = q.get("wz_Ver", "")
    return answer()


def linkman(self, user, q):
    """Mode "" lists the contacts, "0" adds wz_NetworkNumber, "2" removes it."""
    mode, number, contacts = q.get("wz_Mode", ""), q.get("wz_NetworkNumber", ""), user["contacts"]
    if mode == "0":
        if number not in self.users:
            return answer("201", "该VIP号码不存在.")
        if number in contacts:
            return answer("202", "该联系人已经存在.")
        contacts.append(number)
    elif mode == "2":
        if number not in contacts:
            return answer("201", "该联系人不存在.")
        contacts.remove(number)
    return answer(rows=contacts if mode == "" else ())


def channel(self, user, q):
    return answer(rows=rows_of(self.data["channels"], "id", "name", "memo"))


def find(records, value):
    return next((r for r in records if r["id"] == value), None)


def channel_columns(self, user, q):
    ch = find(self.data["channels"], q.get("wz_ChannelId"))
    if ch is None or not ch["columns"]:
        return answer("201", "没有栏目.")
    return answer(rows=["%s|%s" % (ch["id"], r) for r in rows_of(ch["columns"], "id", "name", "memo")])


def service_rows(ch, col):
    return ["%s|%s|%s" % (ch["id"], col["id"], r)
            for r in rows_of(col["services"], "number", "caption", "presider", "fee", "memo", "photo")]


def column_services(self, user, q):
    ch = find(self.data["channels"], q.get("wz_ChannelId"))
    col = ch and find(ch["columns"], q.get("wz_ChannelColumnId"))
    if not col or not col["services"]:
        return answer("201", "没有节目.")
    return answer(rows=service_rows(ch, col))


def all_services(self, user, q):
    rows = []
    for ch in self.data["channels"]:
        for col in ch["columns"]:
            rows += ["%s|%s|%s|%s|%s" % (ch["id"], ch["name"], col["id"], col["name"], s.split("|", 2)[2])
                     for s in service_rows(ch, col)]
    return answer(rows=rows)


def now():
    return time.strftime("%Y-%m-%d %H:%M:%S")


def recharge(self, user, q):
    card = next((c for c in self.data["cards"] if c["number"] == q.get("wz_CardNumber")), None)
    if card is None or card["password"] != q.get("wz_CardPassword"):
        return answer("201", "充值卡号或密码错误.")
    if card.get("used"):
        return answer("202", "该充值卡已经使用.")
    card["used"] = user["number"]
    user["balance"] += card["amount"]
    transaction(user, "充值", card["amount"])
    user["recharges"].append({"card": card["number"], "amount": "%.2f" % card["amount"], "time": now(),
                              "balance": "%.2f" % user["balance"], "state": "成功"})
    return answer(message="充值成功,充值金额%.2f元,当前余额%.2f元." % (card["amount"], user["balance"]))


def recharge_log(self, user, q):
    return answer(rows=rows_of(user["recharges"], "card", "amount", "time", "balance", "state"))


def tariff(self, user, q):
    """Every rate for area "0" and no name, else those of the area code or whose name holds the name."""
    code, name = q.get("wz_Fid", ""), q.get("wz_AreaName", "").lower()
    rates = [r for r in self.data["rates"] if (code == "0" and not name) or (code not in ("", "0") and r["code"] == code)
             or (name and (name in r["name"] or name in r["english"].lower()))]
    if not rates:
        return answer("201", "没有找到该地区的资费.") + "\r\n"
    return answer(rows=rows_of(rates, "code", "name", "english", "type", "rate", "unit"))


def call_transfer(self, user, q):
    """Mode "" reads the forwarding number, "1" sets it, "0" cancels it."""
    mode, number = q.get("wz_Mode", ""), q.get("wz_TransferNumber", "")
    if mode == "1":
        if not number.isdigit() or len(number) < 7:
            return answer("201", "呼叫转移号码不正确.")
        user["transfer"] = number
    elif mode == "0":
        user["transfer"] = ""
    return answer(message=user["transfer"] if mode == "" else "OK")


def valid_mobile(number):
    return len(number) == 11 and number.isdigit() and number.startswith("13")


def mobile_bind(self, user, q):
    """Mode "" reads the bound mobile, "1" binds one, "0" unbinds."""
    mode, number = q.get("wz_Mode", ""), q.get("wz_MobilePhoneNumber", "")
    if mode == "1":
        if not valid_mobile(number):
            return answer("201", "手机号码不正确.")
        user["mobile"] = number
    elif mode == "0":
        user["mobile"] = ""
    return answer(message=user["mobile"] if mode == "" else "OK")


def sms_notice(self, user, q):
    """Mode "" reads mobile|flags, "1" sets the mobile and flags, "0" only the flags."""
    mode, number, flags = q.get("wz_Mode", ""), q.get("wz_MobilePhoneNumber", ""), q.get("wz_SetItem", "")
    if mode == "":
        # The client splits this reply on CR only: a bare CR keeps the LF out of the mobile number.
        return answer() + "\r" + user["notice"]
    if (mode == "1" and not valid_mobile(number)) or len(flags) != 10 or flags.strip("01"):
        return answer("201", "短信提醒设置不正确.")
    user["notice"] = "%s|%s" % (number if mode == "1" else "", flags)
    return answer()


def modify_password(self, user, q):
    password = q.get("wz_NewPassword", "")
    if not 8 <= len(password) <= 12:
        return answer("201", "密码长度必须在8到12个字符之间.")
    user["password"] = password
    return answer()


def account_transfer(self, user, q):
    """Moves wz_Amount (1 to 100) to another user; the sender pays it and 1 yuan more."""
    dest = self.users.get(q.get("wz_DestAccountPhoneNumber"))
    try:
        amount = float(q.get("wz_Amount", ""))
    except ValueError:
        amount = 0
    if dest is None:
        return answer("207", "对方号码不存在.")
    if dest is user:
        return answer("204", "不能给自己转账.")
    if not 1 <= amount <= 100:
        return answer("203", "转账金额必须在1到100元之间.")
    if user["balance"] - (amount + 1) < 5:
        return answer("206", "余额不足.")
    user["balance"] -= amount + 1
    dest["balance"] += amount
    transaction(user, "转出" + dest["number"], -(amount + 1))
    transaction(dest, "转入" + user["number"], amount)
    return answer()


def crlf_as_cr(text):
    """For the replies the client splits on CR alone: a bare CR keeps LFs out of the fields."""
    return text.replace("\r\n", "\r")


def rentable_columns(self, user, q):
    rows = ["%s|%s|%s|%s|%s" % (ch["id"], ch["name"], col["id"], col["name"], col["memo"])
            for ch in self.data["channels"] for col in ch["columns"]]
    return crlf_as_cr(answer(rows=rows))


def services(self):
    for ch in self.data["channels"]:
        for col in ch["columns"]:
            for service in col["services"]:
                yield ch, col, service


def own_service(self, user, number):
    """The user's rented service of that number, or None."""
    return next((s for _, _, s in services(self) if s["number"] == number and s.get("owner") == user["number"]), None)


def rent_channel(self, user, q):
    """A rented column gets a new service of the user's: it is open at once, paused until started."""
    ch = find(self.data["channels"], q.get("wz_ChannelId"))
    col = ch and find(ch["columns"], q.get("wz_ChannelColumnId"))
    if not col:
        return answer("203", "没有这个栏目.")
    if any(s.get("owner") == user["number"] for s in col["services"]):
        return answer("202", "该栏目已被租用.")
    if user["balance"] < 10:
        return answer("201", "余额不足.")
    number = str(max([int(s["number"]) for _, _, s in services(self)] + [91009800]) + 1)
    col["services"].append({"number": number, "caption": q.get("wz_Caption", ""), "presider": q.get("wz_Presider", ""),
                            "fee": q.get("wz_BaseFee", ""), "memo": q.get("wz_Memo", ""), "photo": "", "owner": user["number"],
                            "password": q.get("wz_Pwd", ""), "date": time.strftime("%Y-%m-%d"), "open": "1", "live": "0"})
    return answer(message=number)


def upload_file(self, user, q, body=b"", boundary=b"-"):
    """The picture of a rented service (wz_Id): the one part of the multipart body."""
    service = own_service(self, user, q.get("wz_Id"))
    start = body.find(b"\r\n\r\n")
    if service is None or start < 0:
        return answer("201", "上传失败.")
    end = body.find(b"\r\n--" + boundary, start)
    self.photos[service["number"] + ".jpg"] = body[start + 4:end if end >= 0 else len(body)]
    service["photo"] = "http://www1.voiceapp.example/photo/%s.jpg" % service["number"]
    return answer()


def my_channels(self, user, q):
    rows = ["%s|%s|%s|%s|%s|%s|%s|%s" % (ch["name"], col["name"], s["presider"], s["caption"], s["number"], s["date"], s["open"], s["live"])
            for ch, col, s in services(self) if s.get("owner") == user["number"]]
    return answer(rows=rows)


def channel_state(self, user, q):
    """wz_Flag 1 starts the live broadcast of one of the user's services, 0 pauses it."""
    service = own_service(self, user, q.get("wz_NetworkNumber"))
    if service is None or q.get("wz_Flag") not in ("0", "1"):
        return answer("201", "频道状态设置失败.")
    service["live"] = q["wz_Flag"]
    return answer()


def conference_booking(self, user, q):
    """A conference from the time given (within the next 72 hours) for the minutes given."""
    try:
        start = time.mktime(time.strptime(q.get("wz_ConfReadyTime", ""), "%Y-%m-%d %H:%M:%S"))
        minutes = int(q.get("wz_DuringLong", ""))
    except ValueError:
        return answer("201", "会议时间不正确.")
    if start < time.time() - 60 or start > time.time() + 72 * 3600:
        return answer("201", "会议时间必须在72小时之内.")
    if not q.get("wz_PstnNumbers") and not q.get("wz_MobilePhoneNumbers"):
        return answer("202", "请添加与会号码.")
    booking = {"id": str(len(user["bookings"]) + 1), "booked": now(), "title": q.get("wz_Msg", ""),
               "start": time.strftime("%Y-%m-%d %H:%M:%S", time.localtime(start)),
               "end": time.strftime("%Y-%m-%d %H:%M:%S", time.localtime(start + minutes * 60)), "state": "0"}
    user["bookings"].append(booking)
    return answer(message="会议预约成功,会议编号%s." % booking["id"])


def conference_log(self, user, q):
    return crlf_as_cr(answer(rows=rows_of(user["bookings"], "id", "booked", "title", "start", "end", "state")))


def group_of(user, name):
    return next((g for g in user["groups"] if g["name"].upper() == name.upper()), None)


def sms_group(self, user, q):
    """Mode "" lists the groups, "0" adds wz_GroupName, "1" renames it wz_NewGroupName, "2" removes it."""
    mode, name, new = q.get("wz_Mode", ""), q.get("wz_GroupName", ""), q.get("wz_NewGroupName", "")
    group = group_of(user, name)
    if mode == "":
        return answer(rows=[g["name"] for g in user["groups"]])
    if (mode == "0" and (group or not name)) or (mode in "12" and not group) or (mode == "1" and (not new or group_of(user, new))):
        return answer("201", "短信组操作失败.")
    if mode == "0":
        user["groups"].append({"name": name, "members": []})
    elif mode == "1":
        group["name"] = new
    else:
        user["groups"].remove(group)
    return answer()


def sms_group_member(self, user, q):
    """Mode "" lists a group's members (all groups' for no name), "0" adds, "1" changes, "2" removes one."""
    mode, group = q.get("wz_Mode", ""), group_of(user, q.get("wz_GroupName", ""))
    mobile, owner = q.get("wz_MobilePhone", ""), q.get("wz_MobilePhoneOwner", "")
    if mode == "":
        groups = [group] if group else [] if q.get("wz_GroupName") else user["groups"]
        return answer(rows=rows_of([m for g in groups for m in g["members"]], "mobile", "name"))
    if group is None:
        return answer("201", "短信组不存在.")
    member = next((m for m in group["members"] if m["mobile"] == mobile), None)
    new_mobile = q.get("wz_NewMobilePhone", "") if mode == "1" else mobile
    if mode in "01" and not valid_mobile(new_mobile):
        return answer("201", "手机号码不正确.")
    if (mode == "0" and member) or (mode == "1" and new_mobile != mobile and
                                     any(m["mobile"] == new_mobile for m in group["members"])):
        return answer("202", "该手机号码已经在组中.")
    if mode in "12" and member is None:
        return answer("201", "组成员不存在.")
    if mode == "0":
        group["members"].append({"mobile": mobile, "name": owner})
    elif mode == "1":
        member.update(mobile=new_mobile, name=q.get("wz_NewMobilePhoneOwner", ""))
    else:
        group["members"].remove(member)
    return answer()


SMS_PRICE = 0.1


def send_sms(self, user, to, text):
    """Charges the sender for each message; 203 when the balance does not cover them."""
    if user["balance"] < SMS_PRICE * len(to):
        return answer("203", "余额不足.")
    user["balance"] -= SMS_PRICE * len(to)
    transaction(user, "短信", -SMS_PRICE * len(to))
    user["messages"] += [{"to": t, "text": text, "time": now()} for t in to]
    return answer()


def sms_batch(self, user, q):
    group = group_of(user, q.get("wz_GroupName", ""))
    if group is None or not group["members"]:
        return answer("202", "短信组没有成员.")
    return send_sms(self, user, [m["mobile"] for m in group["members"]], q.get("wz_Msg", ""))


def sms_down(self, user, q):
    if q.get("wz_MobilePhone") not in self.users:
        return answer("202", "号码不存在.")
    return send_sms(self, user, [q["wz_MobilePhone"]], q.get("wz_Msg", ""))


def verify(self, q):
    """The SMS verification code: a sign-in service, kept plain here (no message is sent)."""
    if not valid_mobile(q.get("wz_MobilePhone", "")):
        return answer("201", "手机号码不正确.")
    return answer(message="验证码已发送到手机%s." % q["wz_MobilePhone"])


def register(self, q):
    """A new user, numbered after the last 9100 number, with no balance."""
    mobile, password = q.get("wz_MobilePhone", ""), q.get("wz_NewPassword", "")
    if not valid_mobile(mobile) or not q.get("wz_Code"):
        return answer("201", "手机号码或验证码不正确.")
    if not 8 <= len(password) <= 12:
        return answer("202", "密码长度必须在8到12个字符之间.")
    number = str(max(int(n) for n in self.users if n.startswith("9100")) + 1)
    user = with_defaults({"number": number, "password": password, "mobile": mobile, "balance": 0.0})
    self.data["users"].append(user)
    self.users[number] = user
    return answer(message=number)


def account(self, user, q):
    return answer(rows=["VIP号码|" + user["number"], "账户余额|%.2f" % user["balance"], "账户状态|正常"])


def my_user(self, user, q):
    return answer(rows=["绑定手机|" + user["mobile"], "呼叫转移|" + user["transfer"], "联系人|%d" % len(user["contacts"])])


def call_records(self, user, q):
    """The month's (wz_Date yyyyMM) calls in (wz_QueryMode 0) or out (1), of one number (wz_AnsNumber) or all."""
    month, out, number = q.get("wz_Date", ""), q.get("wz_QueryMode", ""), q.get("wz_AnsNumber", "")
    calls = [c for c in user["calls"] if c["time"].replace("-", "")[:6] == month and c["out"] == out
             and number in ("", c["number"])]
    return answer(rows=["%s|%s|%d|%.2f" % (c["time"], c["number"], c["seconds"], c["fee"]) for c in calls])


def bills(self, user, q):
    """A line for each month of the year (wz_Date) with calls or messages: call fees, SMS fees, total."""
    year, rows = q.get("wz_Date", ""), []
    for m in range(1, 13):
        month = "%s-%02d" % (year, m)
        calls = sum(c["fee"] for c in user["calls"] if c["time"].startswith(month))
        sms = SMS_PRICE * len([x for x in user["messages"] if x["time"].startswith(month)])
        if calls or sms:
            rows.append("%s|%.2f|%.2f|%.2f" % (month, calls, sms, calls + sms))
    return answer(rows=rows)


def transactions(self, user, q):
    return answer(rows=rows_of([t for t in user["transactions"] if t["time"].startswith(q.get("wz_Date", ""))],
                               "time", "type", "amount", "balance"))


def industries(self, user, q):
    return answer(rows=rows_of(self.data["industries"], "id", "name"))


def enterprises(self, user, q):
    """The EnterpriseInfo rows of an industry: level|industry id|name|enterprise|business|web|phone|linkman|e-mail|link|count."""
    industry = find(self.data["industries"], q.get("wz_IndustryId"))
    found = industry["enterprises"] if industry else []
    return answer(rows=["1|%s|%s|%s|%s|%s|%s|%s|%s||%d" % (industry["id"], industry["name"], e["name"], e["business"], e["web"],
                                                            e["phone"], e["linkman"], e["email"], len(found)) for e in found])


ENDPOINTS = {
    "User.Account.Url": account,
    "User.MyUser.Url": my_user,
    "User.CDR.Url": call_records,
    "User.Bill.Url": bills,
    "User.Transaction.Url": transactions,
    "GetIndustry.Url": industries,
    "YellowPage.Url": enterprises,
    "User.Register.Url": register,
    "User.Verify.Url": verify,
    "AllChannelColoumn.Url": rentable_columns,
    "User.RentChannelColumn.Url": rent_channel,
    "User.MyChannelColoumn.Url": my_channels,
    "User.SetMyChannelColoumnStatus.Url": channel_state,
    "User.ConferenceBooking.Url": conference_booking,
    "User.ConferenceBookingLog.Url": conference_log,
    "User.SmsGroup.Url": sms_group,
    "User.SmsGroupMember.Url": sms_group_member,
    "User.SmsBatchSend.Url": sms_batch,
    "User.SmsDown.Url": sms_down,
    "User.UploadFile.Url": upload_file,
    "User.RechargeCard.Url": recharge,
    "User.RechargeCardLog.Url": recharge_log,
    "User.Tariff.Url": tariff,
    "User.Transfer.Url": call_transfer,
    "User.MobilePhone.Url": mobile_bind,
    "User.SmsNotice.Url": sms_notice,
    "User.ModifyPassword.Url": modify_password,
    "User.AccountTransfer.Url": account_transfer,
    "Amount.Url": amount,
    "ValidUserInfo.Url": valid_user,
    "Client.Ver.Url": client_version,
    "User.Linkman.Url": linkman,
    "Channel.Url": channel,
    "ChannelColoumn.Url": channel_columns,
    "QuestionMaster.Url": column_services,
    "AllQuestionmaster.Url": all_services,
}


# The update archives packed from the built program (--program) when --files has no folder for them:
# the program and its libraries, and the updater (not the files the running updater holds open).
PROGRAM_FILES = {
    "torrerel": lambda n: n.startswith("TorreRel.exe") or n.endswith(".dll"),
    "vipupdate": lambda n: n.startswith("VIPUpdate.exe"),
}


def pack(folder, wanted=None, dates=None):
    """Zip data of every file under folder, paths relative to it; with wanted, of its own files that it names.
    A file named in dates gets that date (the advert pictures are dated as their entries say)."""
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, "w", zipfile.ZIP_DEFLATED) as z:
        for root, _, names in os.walk(folder):
            for n in sorted(names):
                full = os.path.join(root, n)
                if wanted is None or (root == folder and wanted(n)):
                    info = zipfile.ZipInfo.from_file(full, os.path.relpath(full, folder))
                    info.date_time = (dates or {}).get(n, info.date_time)
                    with open(full, "rb") as f:
                        z.writestr(info, f.read(), zipfile.ZIP_DEFLATED)
    return buf.getvalue()


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    service = None

    def log_message(self, fmt, *args):
        sys.stderr.write("server: " + (fmt % args) + "\n")

    def reply(self, code, body, ctype="application/octet-stream"):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        # The client leaves its responses unclosed; a kept-alive connection would stay taken.
        self.send_header("Connection", "close")
        self.close_connection = True
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(body)

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        path = urllib.parse.unquote(url.path)
        if url.hostname and url.hostname.startswith("pay."):
            # The payment service: a plain page that never takes a payment.
            return self.reply(200, self.service.text("<html><body>支付未完成: 未支付.</body></html>"), "text/html")
        if path.startswith(("/ad/", "/vip/")):
            # The adverts' and the browse button's pages: an ad service, kept plain.
            return self.reply(200, self.service.text("<html><body>%s</body></html>" % path), "text/html")
        if url.path == self.service.endpoint:
            code, text = self.service.call(url.query)
            return self.reply(code, self.service.text(text), "text/plain")
        if path.startswith("/photo/"):
            body = self.service.photo(path[len("/photo/"):])
            if body is not None:
                return self.reply(200, body, "image/jpeg")
        if path.startswith("/ini/") and "/" not in path[len("/ini/"):]:
            # After login every request ends in &wz_add=<code>, file names too.
            text = self.service.ini(path[len("/ini/"):].split("&", 1)[0])
            if text is not None:
                return self.reply(200, self.service.text(text), "text/plain")
        body = self.service.download(url.path)
        if body is None:
            self.reply(404, b"not found", "text/plain")
        else:
            self.reply(200, body)

    do_HEAD = do_GET

    def do_POST(self):
        """The picture upload (multipart/form-data) to an endpoint."""
        url = urllib.parse.urlsplit(self.path)
        body = self.rfile.read(int(self.headers.get("Content-Length", "0")))
        boundary = self.headers.get("Content-Type", "").partition("boundary=")[2].encode()
        if url.path != self.service.endpoint or not boundary:
            return self.reply(404, b"not found", "text/plain")
        code, text = self.service.call(url.query, body, boundary)
        self.reply(code, text.encode("utf-8"), "text/plain")


class Server(ThreadingHTTPServer):
    daemon_threads = True

    def handle_error(self, request, client_address):
        # The clients read a download's length with a GET and close it unread.
        if not isinstance(sys.exc_info()[1], ConnectionError):
            super().handle_error(request, client_address)


def main(argv=None):
    p = argparse.ArgumentParser(description="TorreRel web service stand-in")
    p.add_argument("--port", type=int, default=8080)
    p.add_argument("--files", default=os.path.join(HERE, "files"))
    p.add_argument("--rar", default=os.path.join(HERE, "..", "..", "build", "rar.exe"))
    p.add_argument("--data", default=os.path.join(HERE, "data.json"))
    p.add_argument("--program", default=os.path.join(HERE, "..", "..", "build"),
                   help="the built program, packed as torrerel.rar and vipupdate.rar")
    p.add_argument("--encoding", default="utf-8")
    p.add_argument("--set", action="append", default=[], metavar="KEY=VALUE",
                   help="a value of elrinix3.ini to serve instead of the file's")
    a = p.parse_args(argv)
    Handler.service = Service(os.path.abspath(a.files), os.path.abspath(a.rar), a.data, a.encoding, a.set,
                              os.path.abspath(a.program))
    httpd = Server(("127.0.0.1", a.port), Handler)
    print("PORT %d" % httpd.server_address[1], flush=True)
    httpd.serve_forever()


if __name__ == "__main__":
    main()
