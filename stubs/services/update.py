"""Stand-in for the update services of StoryEditorUpdate (Resources.VersionService,
InfomationService, MesseageService; the editor's VersionService is the same URL). Serves the
data files beside this module as they are: version.txt (Shift_JIS/ASCII, one a.b.c.d),
infomation.txt (UTF-8 lines "number,title,link"), message.txt (UTF-8, splash message per step).
"""
import os

HERE = os.path.dirname(os.path.abspath(__file__))


def _file(name, ctype):
    def handler(method, query, headers, body):
        with open(os.path.join(HERE, name), "rb") as f:
            return 200, ctype, f.read()
    return handler


ROUTES = [
    ("storyeditor.example", "/soft/StoryEditor/version.txt", _file("version.txt", "text/plain; charset=shift_jis")),
    ("storyeditor.example", "/soft/StoryEditor/infomation.txt", _file("infomation.txt", "text/plain; charset=utf-8")),
    ("storyeditor.example", "/soft/StoryEditor/message.txt", _file("message.txt", "text/plain; charset=utf-8")),
]
