/*
 * Template workbook that ITGExcelLoader(workPath, json) writes out as Empty.xlsx and fills.
 * Sheet 0 "Snippets" holds the note column appended to each IO sheet (row 0 "NOTE", so that
 * CITG_Desktop.readXls finds where the IO columns end) and is removed on save. "Anagrafica" has
 * 55 rows: section (column B), property path (column C) and value (column D). The IO sheets
 * (InputAnalogici 31 rows, InputDigitali 14, OutputAnalogici 22, OutputDigitali 11, Counters 10,
 * CountersWeighted 11, Parameters 16) hold in column B the key row "Chiave", the channel header
 * row "N/A" and the property paths of the CManager.ITG classes, one IO per column from C on.
 */
namespace Configuratore
{
    public partial class ITGExcelLoader
    {
        private const string DummyExcelBase64 =
            "UEsDBBQAAAgIAJFUkl0xSZgR8gAAANMCAAALAAAAX3JlbHMvLnJlbHOs0kFOwzAQBdCrWN43kxaEEKrbDZvuEOICxp4kVmKPZU8gnI0FR+IKWEKCtiqhiy5t" +
            "//l+i/l8/1hvJz+IF0zZUVByWdVSYDBkXWiVHLlZ3MrtZv2Ig+aSyJ2LWZSRkJXsmOMdQDYdep0rihjKS0PJay7H1ELUptctwqqubyDtd8jDTrGzSqadXUrx" +
            "9BbxnG5qGmfwnszoMfCJL44SpVmnFlnJaYBXSv0zUV+VUingNGZ1SQxOjMGiXcRU5hM7zL8iS+ahXGfQMc6Sri5JMmNm8vOg78ys6fp809/7AB5ZW80aDCX8" +
            "x1QSPyI4WM3NlwADAFBLAwQUAAAICACRVJJdooZKD2YBAADdCAAAEwAAAFtDb250ZW50X1R5cGVzXS54bWzMlktOwzAURbcSeYoStwVKQU07AKZQCTZg7JfG" +
            "avyRn1PatTFgSWwBJ6UgEPSjFskjK/F99xxbGeTt5XU4XqgqmYNDaXROulmHJKC5EVJPc1L7Ih2Q8Wj4uLSASYhqzEnpvb2iFHkJimFmLOiwUxinmA+Pbkot" +
            "4zM2BdrrdPqUG+1B+9Q3HWQ0vIGC1ZVPbhfh9QrroEKSXK+CDSsnzNpKcubDPp1r8YOSfhCyMNlmsJQWT0KAJPRXRLv1J2E9eB9uwkkByYQ5f8dUiFFh+MQZ" +
            "izQMZJtrfhE1RSE5hI5ahZEMGiMBIrWhEpyX8GW9Ec6Ng/3p62tqpvdH1uiNOvjIq5pd6YuKYskciAfvwjeIB+PROmACSwCvquxb91YRv6zg6AZt6Tb0s3Gz" +
            "J2NmRz9+WDPFpN5FoE0jbZfukU0++/cV6cUichqLyFksIuexiPRjEbmIRWQQi8jlv4vQ9mdl9C6AAAMAUEsDBBQAAAgIAJFUkl2gE7hd7gAAALgBAAAQAAAA" +
            "ZG9jUHJvcHMvYXBwLnhtbJ2RT2sDIRDF7/spFu+J2x5KCa6hJIcWShvIn7vouCt1VXQ2JN++2pJNSm85zntvfjozbHkabH2EmIx3LXmYN6QGJ70yrmvJiHr2" +
            "TJa8YpvoA0Q0kOrc4NLiiC3pEcOC0iR7GESa54TLpvZxEJjL2FGvtZGw9nIcwCF9bJonqrwstHTYnQMk8su7FwYnBKdAzcL0QcKrumZbKSysssi1sAkYvQrF" +
            "fjfuK+3Dzq8FwiXyV/yh9CKCyk9OlEko9mueINrSteqF60BdYv+NEn8JwRopMK+af2w+3xi9VUoig7cgx2jwzBtGb8uK0esR+DdQSwMEFAAACAgAkVSSXXop" +
            "898IAQAA5wEAABEAAABkb2NQcm9wcy9jb3JlLnhtbKyRzUrEMBSFX6Vk396mlTKEtrNQBMGfAQeU2YX0TqfY/JBk7PhsLnwkX8G01ori0l1y73c+Tsj761u5" +
            "Psk+ekbrOq0qQpOURKiEbjrVVuTo9/GKrOtSaIsbqw1a36GLQkY5JkxFDt4bBuDEASV3SSBUWO61ldyHq23BcPHEW4QsTQuQ6HnDPYdRGJvFSGZlIxalOdp+" +
            "EjQCsEeJyjugCYVv1qOV7s/AtFnIk+sWahiGZMgnLjSi8HhzfT+VjzvlPFcC59T/va0u56pMWOQemygUYv7FYEW+Ng/5+cX2ktRZmhUxzWK62tKU5QXLz3Yl" +
            "/MqPws+ztvXt5u5qJJZBCT9/q/4QQIABAFBLAwQUAAAICACRVJJd11T0lPMAAAAuAgAAEwAAAGRvY1Byb3BzL2N1c3RvbS54bWy1kT1vwjAYhHd+heXdsWOU" +
            "Qio7qCS0YqEMFXvk2BAJf8h22qKq/70O9GOoOqGOp3vf0z06tnjVR/Asfeit4TDPCATSCNv1Zs/hEBWaw0U1YVtvnfSxlwGkBxM4PMTobjEO4iB1G7Jkm+Qo" +
            "63Ubk/R7bJXqhWysGLQ0EVNCbrAYQrQaue84WE0AYJ/6BJSOfcfhW1PUTVOQAtFVWaOc5EtUTssZInNC6JLW9+Xd6h0CNx5TCEyrJYcP0kjfRuvPoSn26F5C" +
            "9Nc17qwY4cPu6eTGupvt45rhS/K5O/4qfz3J9BcJ2F2m+U8ims0y+hcSwz/TVx9QSwMEFAAACAgAkVSSXVyLkN7TAwAA8hkAABQAAAB4bC9zaGFyZWRTdHJp" +
            "bmdzLnhtbK1Y227jRgz9FUPvlS9ts4uF7YVrb9bBxrFha5PHgpFoidjRjDozcuP8Wh/6Sf2FUorRReKi4Mh9kuOcwyF5SA7lv/74c/zxqVS9A1pHRk+iYTyI" +
            "eqhTk5HOJ9HX5PqH91HPedAZKKNxEh3RRb2P07FzvsdU7SZR4X31od93aYEluNhUqPk/e2NL8PynzfuusgiZKxB9qfqjweCqXwLpqJeaWvtJdHX1LurVmn6r" +
            "cf7yzXD0c8SH0HTcHvPBVZDy6WzHoT1gNL1bJ5/GfT8d9xvQfwBFoB0+c/wows4LgoMMes9Js0Kr600iAhoLN5rY3c9krDafwYlo2+RrcqxkvpDOyNLzs5nD" +
            "I2kQcZqSSTGA4ChXEIDXpsRwf0xZa7zZJbMkgJVQFR769tPqJgC+WYd6JFX6O2NFrrYgr+xTIFwpt8k9WV+DEhItebRkZnluMQ848WYhhP3KXkmhAdIx+pq7" +
            "iLy0TZmwMhkqZWRwvZcB24fdorfHAPwCFRw5gK68L+sOpIRKNLUXMbNgB3ftWcOYqiB4ZawPIIzC7I/k9kuwqaz2yoA64geBuqvLR7QiAl/WOfmar3FZXSvw" +
            "IfC0nasiaGXNgXRKwlkKVcComjmHMlke4BvWMtOFqa1s0vJeZP2S4XL0inTtUVhJTwsgdZx5j2XlnZQ0N1pj6nkGhzLXuult4WDjgX8Art8Nf9csj3htdGa4" +
            "0TEuSf8PRuBJZOSuPxPhZps7EW5jjTepUZzGPeWyEpcOB1cwclMrhwu+mBuJxM0czvoSc2prmZwPAdhkEAIehoBHIeAfA8AZOt5RKnHuquLoKAU1L4CbScm2" +
            "ZiMbcZ7X8OHgJ1lTIvAKh3cgbMsTftGEKyLwS5df71cvNOGEVmmt2jLcNDtfJrtHK6P5LZIXBxejhkeF4Ty+Lr0sxTt2EmMvfd95gUun1gktHE9JwR8LozIX" +
            "L4+O5x06alKQQ47iafvvRjJy3e3cmt9jacW+od2GdOlbaoj4Z2QqS8wIPO5QdzNxie+XOX+h90vKiy6Ctbxlt6hP3I5Rn9iXR728yP0L/e8SgG5++lI7D8JN" +
            "r/tguGgazBTY0sXtIyDDr2jhyblGzB4h/SYu5n8IIRfnLG1+vRCfcYJ3OCFDyH4BYexbTlRAplu4NIQWHBJASwhW4zUr5LxKvi1UzbL7gNyAsr16A5Y3JG+p" +
            "BxqUySklmYYtmmu5fTY52OK+C1NLF7Q3vNC99A09oGlfE3nXue/MhSc597syGeXkQcmEWbyAXXz6ECLNGVcszhkzVJ4zA3KBzqhBEp2zz0TqO+enfwNQSwME" +
            "FAAACAgAkVSSXVWZQA+wAQAAAAQAAA0AAAB4bC9zdHlsZXMueG1spZNNb+MgEIb/CuLeYFvdqo1s97BSVj23K+2VwOCg5cMCEtn76zsYp0nUw666pxleZp4Z" +
            "GGifJ2vICULU3nW03lSUgBNeajd09Ofb7u6Rkpi4k9x4Bx2dIdLnvo1pNvB6AEgEAS529JDSuGUsigNYHjd+BIc7ygfLEy7DwOIYgMuYk6xhTVU9MMu1o4Ww" +
            "teJfIJaH38fxTng78qT32ug0LyxKrNi+DM4HvjfY6FTfc0Gm+iE0ZArnIov6qY7VIvjoVdogl3mltIDP7T6xJ8bFhYTkr5Hqb6xqbs4+hS+S7lmAk87Do33r" +
            "jnZnUyTCH13qaIUSW7W+Vd5dtmpaBBzkH3LiBpWasr4V3vhAtJMwgezoY9Yct1BivnOj90FnUXGrzVzkJgtL22uc1TiFLLJSYzG5BW3MRwsNLULf4iATBLfD" +
            "BVn9t3nEETp8cQWzxP0lWuLL+BH4fJWxGCy890HiE78+fZH61oBKmBD0cMg2+ZHlzZTw0vtWaj54x01GnjNWB7ECjHnNH+GXumFPipRrf5F5CiQf/+xiQ6tb" +
            "MGWR+de0wv5vLJnULX9Bs8vn7d8BUEsDBBQAAAgIAJFUkl0+oC9ZwQEAAEYFAAAPAAAAeGwvd29ya2Jvb2sueG1spZRbb5swFID/iuX3xoYmNI1CqqnVpDwt" +
            "2vXZMQ5YwRcdmzb99zuko7hr01WZBPj6fcc2B5Y3B9OSewVBO1vSbMIpUVa6Stu6pD++f76YUxKisJVonVUlfVSB3qyWDw72W+f2BHEbStrE6BeMBdkoI8LE" +
            "eWVxZOfAiIhNqFnwoEQVGqWiaVnOecGM0JY+GRbwEYfb7bRUd052Rtn4JAHVioiLD432YbAZ+RGdEbDv/IV0xqNiq1sdH49SSoxcrGvrQGxb3PQhm5ED4FXg" +
            "nXF85EMkHHoVymgJLrhdnKD6z6Jf7T/jLMteHMEBzjRN8RDudf8GR1Vxpqt4dhWjLOP/bcv4qMvPtM2ebTkdU3ADRHTR3eJbBBXCRsvYYQWTmbLVsp/xU6uH" +
            "MAJ9k0Sx/drnTUkLzvuJLJl5jDmUxAqDOfDNau+xFz+Hvndd9QEILDRWYF1d4orYceQl9smKGgTuRyRgnoDTE+Da+i4i3bpaS53Alwk8ew++07WOok3ZacIW" +
            "J9gvXTwReZbQV+/Sb4QuEnh+Ar51nY34L0qwqwS7/gf2S+m6iapK8HmCYwq+zW8EYPlX4OuUzBKSDdnBhoRa/QZQSwMEFAAACAgAkVSSXYbz+hAJAQAAmwYA" +
            "ABoAAAB4bC9fcmVscy93b3JrYm9vay54bWwucmVsc7zVMW7DIBQG4Ksg9hrbSRynCsnSJWvbCyD8bKzYgOClbc7WoUfqFUozJLHUogwRE+IBPx8w8P35td5+" +
            "jAN5A+d7ozktspwS0NI0ve44PWD7UNPtZv0Mg8Aww6veehKWaM+pQrSPjHmpYBQ+MxZ0GGmNGwWGruuYFXIvOmBlnlfMXWfQaSbZNZy6XVNQ8nq0cEu2adte" +
            "wpORhxE0/rEF80o4aF7QhbP4ECxcB8jppJyFVErYP5r8npx34/ZeAeCFci79YkNTxzlFYs4qyinv+lZ4HOD6kU796P6zxLdRRDXzxJoyqlkk1syimiqxZh7V" +
            "LBNrFlFNnVhTRTWrxJrlWcMmX8zmRwABBgBQSwMEFAAACAgAkVSSXVrD+ixbBAAAdCMAABgAAAB4bC93b3Jrc2hlZXRzL3NoZWV0MS54bWyd2ltvm0gchvGv" +
            "YnHf4Bk7zkG2q+6c2ovVrto9XBOMbRTwWEBO++k7dmpINlKeUaREAufHH94xSl4Rzz8/1tXovmja0u8WiTgbJ6Nil/tVudsskr//sp8uk1HbZbtVVvldsUie" +
            "ijb5vJw/+Oa23RZFNwrH79pFsu26/XWatvm2qLP2zO+LXfjJ2jd11oXdZpO2+6bIVseD6iqV4/EsrbNylzxPuG5iZvj1uswL7fO7uth1z0Oaosq6cPXttty3" +
            "p2l1HjOuzprbu/2n3Nf7MOKmrMru6Tg0GdX59bfNzjfZTRVSP4pplo8em/Alw/fkdJrj62/OVJd541u/7s7C5F/X/Db+VXqVZnk/qfnYGDENC3BfHt6+YZT8" +
            "4KzzfpYchk0+OGzWD5sky/mqDO/YYWfUFOtF8kVcf52IJF3Oj0f8UxYP7YvtUZfd/CiqIu+KVbgrwy249Q/f76qi6ff+uOuqclf8eKpvfNUeX14V6+yu6lxT" +
            "rpSv/LPND1vfwpTZNBn95339I88Ob6kYh1v9cBvfeH97OOfBjMOVpv1VvNw+XZ093j5/NqeThRP9W6667SK5PJtO+mv47h++FuVm24UTnfcxddZly3njH0bH" +
            "a1vO88PGl0Oiw7lHQbfh1fvleJ7eh7Pnv8RvKBQKjcKgsCjceyINyfv4so8v3xwi/hcfhUKhURgUFoV7T7yKP+njTzA+CoVCozAoLAo3iY0/7eNPMT4KhUKj" +
            "MCgsCjeNjX/exz/H+CgUCo3CoLAo3Hls/Fkff4bxUSgUGoVBYVG4WWz8iz7+BcZHoVBoFAaFReEuYuNf9vEvMT4KhUKjMCgsCncZG/+qj3+F8VEoFBqFQWFR" +
            "uKvY+GI89J4xLgATxUQzMUwsE/cueb0ML+qf4GUQvAyCl0HwMgheBsHLIKKXYaiBgnsgE8VEMzFMLBMnotugGOqg4D7IRDHRTAwTy8SJ6FYohloouBcyUUw0" +
            "E8PEMnEiuh2KoR4K7odMFBPNxDCxTJyIboliqImCeyITxUQzMUwsEyei26IY6qLgvshEMdFMDBPLxIno1iiG2ii4NzJRTDQTw8QycSK6PYqhPgruj0wUE83E" +
            "MLFMnIhukXJokZJbJBPFRDMxTCwT9y55vQxDi5TcIpkoJpqJYWKZOBndIuWLh4kRTxMjHidGPE+MeKAY8UQx4pFidIuUQ4uU3CKZKCaaiWFimTgZ3SLl0CIl" +
            "t0gmiolmYphYJk5Gt0g5tEjJLZKJYqKZGCaWiZPRLVIOLVJyi2SimGgmholl4mR0i5RDi5TcIpkoJpqJYWKZOBndIuXQIiW3SCaKiWZimFgmTka3SDm0SMkt" +
            "koliopkYJpaJk9EtcjK0yAm3SCaKiWZimFgm7l3yehmGFjnhFslEMdFMDBPLxE24RaYv/jm/zzbF71mzKXftqCrW4ZjxWfjt0jz/L/+43fn9cSv8CbrxXefr" +
            "0962yFaHTyiMz0JXWXvfnXbScI7+EzPLn1BLAwQUAAAICACRVJJdBBxyRXUFAADyJQAAGAAAAHhsL3dvcmtzaGVldHMvc2hlZXQyLnhtbJ2abW/aSBCA/wry" +
            "98bszi6BCKh6zfWuH053au/ls2MMWMEssp23+/VdSOMlM6PMKFIrQfIwfgjRPMRm/vGx2Y3uq7arw36RmYtxNqr2ZVjV+80i++fvLx+m2ajri/2q2IV9tcie" +
            "qi77uJw/hPa221ZVP4qP33eLbNv3h6s878pt1RTdRThU+/iddWiboo93203eHdqqWJ0e1OxyOx5P8qao99nzhKtWMyOs13VZXYfyrqn2/fOQttoVfbTvtvWh" +
            "e5nWlJpxTdHe3h0+lKE5xBE39a7un05Ds1FTXn3d7ENb3Ozis340rihHj238Z+N/eDnM6evkSE1dtqEL6/4iTv7pTJ/+LJ/lRTlMat83xrj4A7ivjy9fGmXf" +
            "OcsPs2waBu8cNhmGQbacr+r4ih3vjNpqvcg+matfvc/y5fz0iH/r6qE7uz3qtuHh292uij8Vk53u/XnX7+p99f2puQm77vTlVbUu7nb9b229+hx24Zktj7e+" +
            "rhbZxGWj/0NovpfF8SU04/irffy1vQnh9niMIzOOZvlw1PPbLzZfTr8uf7UvB4sH+q9e9dtFNr1wMDh8Cw+/V/Vm28cDpad1XfTFct6Gh9HJbTkvjzc+HZ/R" +
            "8dijSHfxq/dLM8/v49HLn8QvlLCvic+UgNfENSXcQOTRaRCzg5gVxSjhkRglJkjsraO8EoNBDEQxEMUocYnEQCvmBjEnijlRjBJTJOa0Yn4Q86KYF8UoMUNi" +
            "Xis2GcQmothEFGNmjJHZRGt2OZhdimaXohkzAw25vtSaTQezqWg2Fc2YGWinXE+1ZrPBbCaazUQzZgbeZTOtmRmnLTuW1+xYlOOmOGT35pFe651FQFEBI+sx" +
            "UzzWM2q9lAIjt8DIMeCm4BwYdQ9MCoKRi2DkJHBTcBSMugomZcHIXTByGLgpOA1G3QaT4mDkOhg5D9wUHAijLoRJiTByIxjEjrEfw+BlbNSdMCkURi4Fg1A/" +
            "hsEr2ahrYVIujNwLBqF+DEPeZKqbYVI0jFwNBqF+DENWs7ocNpXDyuVgEEveCTMMeS+sTodN6bByOhiE+jEM3n5W3Q579meE4u8Iq/BjGLz+rDoeNsXDyvFg" +
            "EOrHMHj/WXU9bKqHlevBINSPMoDfJlt1PmzKh5XzwSDUjzKA97NV98Omfli5HwxC/SgDeD9bdT9s6oeV+8Eg1I8ygPezVffDpn5YuR8MQv0oA3g/W3U/bOqH" +
            "lfvBINSPMoDfO1t1PyD1A+R+MAjxYxjA/XjzUK/9Uj9A7gco+sEwQE6pqPsBqR8g9wMU/WAYwP0A/cmos7NRitNRin4wDOB+gLofkPoBcj9A0Q+GcbgfoO4H" +
            "pH6A3A9Q9INhHO4HqPsBqR8g9wMU/WAYh/sB6n5A6gfI/QBFPxjG4X6Auh+Q+gFyPxjEOezHMHg/g7ofkPoBcj8YhPoxDNnP6n641A8n94NBiB/H4P385qFe" +
            "+6V+OLkfDEL9GIac+Vb3w6V+OLkfDEL9GAbvZ6fuh0v9cHI/GIT6MSe48H52+msaZxc1FFc1nMKPOcOF97NT98Olfji5HwxC/ZhTXHg/O3U/XOqHk/vBIB6w" +
            "H8Pg989O3Q+X+uHkfjCIJ9etGAbvP6fuh0v9cHI/GIT6MQzZf+p+uNQPJ/eDQagfw5D9p+6HT/3wcj8YhPhxDLkAqO6HT/3wcj8YhPpRZoL3n1f3w6d+eLkf" +
            "DEL9mEvheP95dT986oeX+8Eg1I8yE7z/vLofPvXDy/1gEOpHmQl+f+r1l8bPro0rLo57hR9lJng/e7kf+dlHRQ7FpvqjaDf1vhvtqnV8zPgibtD2+ZMlp9t9" +
            "OJxuxcE3oe9D83JvWxWr4+dlxhfxNVuH0L/cyeMxhs9rLX8AUEsDBBQAAAgIAJFUkl16vKFFIAMAAH4OAAAYAAAAeGwvd29ya3NoZWV0cy9zaGVldDMueG1s" +
            "nZfbbpswAEB/Bfl9AZuES5Sk6lp168O0qd3l2QETrAJGtpO0+/oZ0tjRsOWoUisZcjg2gSPI6ua1bYID4YKybg3gLAIB6QpW0m63Br9+PnzKQCAk7krcsI6s" +
            "wRsR4GazOjL+ImpCZKCO78Qa1FL2yzAURU1aLGasJ536pGK8xVJt8l0oek5wOR7UNiGKoiRsMe3AybDk1zhYVdGC3LNi35JOniScNFiq1Yua9uJsa4trdC3m" +
            "L/v+U8HaXim2tKHybZSCoC2Wj7uOcbxt1Fm/wjkugleu/pD6j8/TjPsnM7W04EywSs6U+X3N09PPwzzEhTbxj2ngXH0BBzpcPqNCH3QttAsZWfxBWaJlMdis" +
            "Sqqu2LARcFKtwS1c3sUQhJvVeMRvSo7iYhyImh2f9g1R3woE49b3vWxoR57f2i1rxLi7JBXeN/ILp+Uda9iJLYbRY7kGyRwEfxlrnws8XEIYqVt7uG23jL0M" +
            "cwxMpFYW6lkvx+fVPIy3yw9+nkxN9IeWsl6DbDaP9Rqe2PErobtaqokW+rTuscSbFWfHYFzbZlUMg9vhjIa5A0ULtfewgavwoGYv3onPUyLWRKh8Woq0FHml" +
            "U2LhsMbaGnutUyJZ2K1zbZ17rVMiSezWhbYuvNYpkaR2a6Ktidc6JZLMbk21NfVap0SS262ZtmZe65RII7s119bca50SKbRbYWQqiPwZTJEUOcQXeV3R1xRJ" +
            "HS1Akxj0N2ZB0rlDbCqD/swsSOroDJrQoL80C5I6UoOmNeiPzYKkjtqgyQ36e7MgqSM4aIqD/uQsSOpoDprooL86C5I5soOmO+gPz4JkjvKQKQ/5y7MgmaM8" +
            "ZMpD/vIsSOZ6tl083K54uk2RzFEeMuUhf3kWJHOUh0x5yF+eBckc5SFTHvKXZ0EyR3nIlIf85VmQzFEeMuUhf3kWJHOUh0x5yF+eBckd5SFTHvKXZ0FyR3mx" +
            "KS/2l2dBckd5sSkv9pdnQfL/ywsvXlt7vCPfMN/RTgQNqdRB0UxdJn56yx3HkvXjSN1vWyYla89btfopMLy7RzMVT8WYPG+oN+NQ/3bc/ANQSwMEFAAACAgA" +
            "kVSSXXCKZ7ZzAgAAlQgAABgAAAB4bC93b3Jrc2hlZXRzL3NoZWV0NC54bWydlt1uozAQhV8F+b4BB0JCBFTdVt3txWpX7f5cO8YEK5hBtpO0+/Q1pHGiNRFV" +
            "pEQam+NvxniOk/T2VdTejknFockQngTIYw2FgjfrDP3+9XizQJ7SpClIDQ3L0BtT6DZP9yA3qmJMe2Z9ozJUad0ufV/RigmiJtCyxjwpQQqizVCufdVKRop+" +
            "kaj9aRDEviC8QQfCUn6GAWXJKXsAuhWs0QeIZDXRpnpV8VYdaYJ+BieI3GzbGwqiNYgVr7l+66HIE3T5tG5AklVtdv2KI0K9V2k+U/MNj2n6eSeT4FSCglJP" +
            "DPmjZnf7iZ/4hFqSvA6DI/MCdrw7vhNqeiVrZlnTEyy8EhZbWIjytODmxLqBJ1mZoTu8vMcR8vO0X/GHs706iz1Vwf55WzPzVjDqRz+2uuYNe3kTK6hVP12w" +
            "kmxr/VXy4h5qOGhpFz0VGYoj5P0DEC+UdEeIA9PaXduuADZdjk4TmMp8m/U8Plbz2LfLT3lMZhL95YWuMrSYRKGt4Rn23xhfV9okmtltPRBN8lTC3utry1Pa" +
            "BXfdjrrcnlErM7vLcervTHb6ofjiKkKr8A3PQqcWOh2FuorZBWpoqeEo1VXEs2FqZKnRKNVVxPEwdWaps1Gqq4jnw9TYUuNRqquIF8PUuaXOR6muIk6GqQtL" +
            "XYxSXcU8GKYmlpqMUl3FHA9TcXByQTBuA1eSRBfAZ/b6hL9cSXKha/HJYnjcYwOS5ELj4pPL8LjNBiTJhd7FJ6PhcacNSJL/29c/u81asmbfiVzzRnk1K82i" +
            "YGJ6VR4uvz7W0PaRsdsKtAZxHFXmF6K70oOJ2U0JoI8Dc2H69i9F/g5QSwMEFAAACAgAkVSSXVaE1v3KAgAAZgsAABgAAAB4bC93b3Jrc2hlZXRzL3NoZWV0" +
            "NS54bWydlm9voyAcx9+K4flVQKttoy67Lbvbg8tdtvvzmCpWMhUDtN3u1R/aFZsTQ7OkTQC/fH7wgy+Q3Lw2tXegQjLepgAtIPBom/OCtbsU/Pr58GkFPKlI" +
            "W5CatzQFb1SCmyw5cvEiK0qVp/u3MgWVUt3G92Ve0YbIBe9oq7+UXDRE6arY+bITlBRDp6b2MYSR3xDWghNhI65h8LJkOb3n+b6hrTpBBK2J0qOXFevkmdbk" +
            "1+AaIl723aecN51GbFnN1NsABV6Tbx53LRdkW+tZv6KQ5N6r0D+s/8E5zNA+idSwXHDJS7XQ5PcxT6e/9tc+yQ1JfAyDQp2AA+uXb0ThD7KWhoVHWPBBWGRg" +
            "AciSgukV6yueoGUKbtHmDmPgZ8nQ4zejR3lR9mTFj0/7muqsIDDUvu9VzVr6/NZseS2H5oKWZF+rL4IVd7zmJ23elx6LFEQh8P5y3jznpF9CBPXW7rftlvOX" +
            "PkavgXpkvol6WT6P5mHYLj/EOZgO9IcVqkrBahEGZgxP/PiVsl2ldKClmdY9USRLBD96w9iyJO8Lt/2M+tieVkvdeshQ4h909Pxd8XmqCIzC1zwDxQaKndCp" +
            "YjlDDQw1cFKnimhpp4aGGjqpU0UU2alLQ106qVNFFNupkaFGTupUEa3t1NhQYyd1qoihnboy1JWTOlXEyE5dG+raSZ0qopWdiuDoAui2wVSynkkturDXFf6y" +
            "SOBMetHoMeQ2mU0CZ1KMRp8ht9FsEohnyKPXkNtsNgmcORrQ6DfkNpxFEs+cDmi0HHJ7ziKJZw4INLoOuW1nkcQzZwQajYfczrNJYDhDHs2H3O6zSeBMlvHo" +
            "P+z2n00CZ9KMRwNitwFtEjiTZ3xxyV1xy9kM+P9p5F9czx3Z0W9E7FgrvZqWuhdc6E0gTrf5UFa8G0p6N2+5Urw51yr95OnfKHChzVlyrs4V/QLwzRs5+wdQ" +
            "SwMEFAAACAgAkVSSXQ6jBw5QAgAAiwcAABgAAAB4bC93b3Jrc2hlZXRzL3NoZWV0Ni54bWydldtu4jAQhl8l8n1xQiAclKTqtupuL1a7avdwbRyHWMSZyDbQ" +
            "7tN3EopBm1RBSCDNmN/fPz6MiW9fVenthDYSqoQEI594ouKQyWqdkN+/Hm/mxDOWVRkroRIJeROG3KbxHvTGFEJYD+dXJiGFtfWSUsMLoZgZQS0q/CUHrZjF" +
            "VK+pqbVgWTtJlXTs+xFVTFbkQFjqSxiQ55KLB+BbJSp7gGhRMovVm0LW5khT/BKcYnqzrW84qBoRK1lK+9ZCiaf48mldgWarElf9GkwY9141fsb4DY827XjH" +
            "SUmuwUBuR0j+qLm7/AVdUMYdSV+HCSa4ATvZHN8JNb6SNXWs8QkWXgmLHCwkaZxJPLEm8bTIE3IXLO+DgNA0bmf8kWJvzmLPFLB/3pYCdyUgbfZja0tZiZc3" +
            "tYLStMOZyNm2tF+1zO6hhIOWN9FTlpBoQrx/AOqFs+YIAx+vdnNtVwCbxqPR+FgZda7n8bGax/a6/NRHMzT6KzNbJGQ+moSuhmfYfxNyXVg0mrplPTDL0ljD" +
            "3mtrS2PeBHfNihpvD9UGR3dpENMduvMPxZeuInQKijwHHTvoeBDaVUw/oYaOGg5Su4po2k+dOOpkkNpVRFE/deqo00FqVxHN+qmRo0aD1K4imvdTZ446G6R2" +
            "FdGinzp31PkgtauY+f3UhaMuBqldxSzopwb+qQv84TboShafbEJw1l4X9FePxP9/I+hZD9dsLb4zvZaV8UqR4yx/hCekDy3fxhbqNsJLtgJrQR2zAt/F5iHz" +
            "R9grOYA9JvhMUPdHmr4DUEsDBBQAAAgIAJFUkl0WTh6hQwIAADIHAAAYAAAAeGwvd29ya3NoZWV0cy9zaGVldDcueG1snZVtb5swEMe/CvL7xhAS8iCg6lp1" +
            "64tpU7uH144xwQrmkO087dPvII0TDSaqSCDdmb9/d7bvTHx/UKW3E9pIqBISjHziiYpDJqt1Qn7+eL6bE89YVmWshEok5CgMuU/jPeiNKYSwHs6vTEIKa+sl" +
            "pYYXQjEzglpU+CUHrZhFV6+pqbVgWTtJlXTs+xFVTFbkRFjqjzAgzyUXT8C3SlT2BNGiZBazN4WszZmm+EdwiunNtr7joGpErGQp7bGFEk/x5cu6As1WJa76" +
            "EEwY9w4anzG+4TlMO96JpCTXYCC3IyS/59xd/oIuKOOOpG/DBBPcgJ1sju+CGt/ImjrW+AILb4RFDhaSNM4knljjeFrkCXkIlo+BT2gatzN+SbE3V7ZnCti/" +
            "bkuBuxKQ1vu2taWsxNtRraA07XAmcrYt7Wcts0co4aTljfWSJSSaEO8PgHrjrDnCwMfSbsp2BbBpYjQaHzOjLuq1fc7muS2X7/ocDAP9lpktEjIfTUKXwyvs" +
            "vwi5LiwGmrplPTHL0ljD3mtzS2PeGA/NiprYHqoNju7SIKY7jM7fFZ+6itApKPIcdOyg40FoVzH9DzV01HCQ2lVE037qxFEng9SuIor6qVNHnQ5Su4po1k+N" +
            "HDUapHYV0byfOnPU2SC1q4gW/dS5o84HqV3FzO+nLhx1MUjtKmZBPzXwL13gD7dBj8T/dxfoVavVbC2+Mr2WlfFKkeMsf4QbqU+d2doW6tbCWliBtaDOXoHX" +
            "V3Pf+CMs6RzAnh3sZur+d+lfUEsDBBQAAAgIAJFUkl2TkIZ4TwIAAIwHAAAYAAAAeGwvd29ya3NoZWV0cy9zaGVldDgueG1snZXbbqMwEIZfBfm+MYSEHARU" +
            "3Vbd7cVqV+0erh1jghXMINtJ2n36DqRxo4WIKBJIM+b3N2N7xsS3r6r0dkIbCVVCgpFPPFFxyGS1TsjvX483c+IZy6qMlVCJhLwJQ27TeA96YwohrIfzK5OQ" +
            "wtp6SanhhVDMjKAWFX7JQStm0dVramotWNZOUiUd+35EFZMVORCW+hIG5Lnk4gH4VonKHiBalMxi9qaQtTnSFL8Ep5jebOsbDqpGxEqW0r61UOIpvnxaV6DZ" +
            "qsRVvwYTxr1Xjc8Y3/AYph3vRFKSazCQ2xGSP3LuLn9BF5RxR9LXYYIJbsBONsf3iRpfyZo61vgTFl4JixwsJGmcSTyxxvG0yBNyFyzvg4DQNG5n/JFib05s" +
            "zxSwf96WAnclIK33Y2tLWYmXN7WC0rTDmcjZtrRftczuoYSDljfWU5aQaEK8fwDqhbPmCAMfS7sp2xXAponRaHzMjLqop/Yxm8e2XH7qYzAM9FdmtkjIfDQJ" +
            "XQ7PsP8m5LqwGGjqlvXALEtjDXuvzS2NeWPcNStqYnuoNji6S4OY7jA6/1B86SpCp6DIc9Cxg44HoV3F9Aw1dNRwkNqjCPx+7MRhJ4PYriKa9lOnjjodpHYV" +
            "UdRPjRw1GqR2FdGsnzpz1NkgtauI5v3UuaPOB6ldRbTopy4cdTFI7SpmZ2og8D/bwB/ug65kFpwBn/TXBQ3WI/H/3wh60sQ1W4vvTK9lZbxS5DjLH+EJ6UPP" +
            "t7aFurWwyFZgLaijV+DF2Nxk/gibJQewRwfvCer+pOk7UEsDBBQAAAgIAJFUkl3XQVPvhQIAAFUJAAAYAAAAeGwvd29ya3NoZWV0cy9zaGVldDkueG1snZZd" +
            "b5swFIb/CvL9AgZCkwhSda269WLa1O7j2jEmWMUcZDtJu18/QxoTLUauKiXSsXn9nOOP15Bfv4gm2DOpOLQFwrMIBaylUPJ2W6BfP+8/LVCgNGlL0kDLCvTK" +
            "FLpe5weQz6pmTAdmfKsKVGvdrcJQ0ZoJombQsdY8qUAKok1TbkPVSUbKYZBowjiKslAQ3qIjYSXfw4Cq4pTdAd0J1uojRLKGaFO9qnmnTjRB34MTRD7vuk8U" +
            "RGcQG95w/TpAUSDo6mHbgiSbxsz6BaeEBi/S/GLzT05phv6LTIJTCQoqPTPkt5ovp78MlyGhliQ/hsGpWYA977dvRMUfZM0tKx5hyQdhmYUlaJ2X3OxY3wgk" +
            "qwp0g1e3OEPhOh9G/ObsoM7iQNVweNw1zKwKRkPr+043vGVPr2IDjRq6S1aRXaO/SF7eQgNHLe2jh7JAWYqCvwDiiZJ+C3FkjnZ/bDcAz32OXhOZykKb9Tw+" +
            "VXM/HJcf8pTMJPrDS10XaDFLE1vDIxy+Mr6ttUk0t9O6I5qscwmHYKhtndM+uOln1OcOjFqZ3v0a5+HeZKdvis+XisQqQsOz0NhCYy/0UjGfoCaWmnipDgXG" +
            "bmxqsakX61Dg2I2dW+zci3Uo8MQiZBabebEOBU7d2CuLvfJiHQo8d2MXFrvwYh0KnLmxS4tderEOBb5yY3E0miHyu8EhwYsJ8pnN3uEzhwQvJ8ij17DfbC5J" +
            "HE2QR79hv+FcknjCcXi0HPZ7ziWJJ0yHR9dhv+1cknjCd3g0HvY7zyWJ/7deeHYbd2TLvhG55a0KGlaZUdHM+EweL+8h1tANkSl6A1qDOLVq84brX0nRzOxB" +
            "BaBPDXPhh/aTaP0PUEsBAjMAFAAACAgAkVSSXTFJmBHyAAAA0wIAAAsAAAAAAAAAAAAAAAAAAAAAAF9yZWxzLy5yZWxzUEsBAjMAFAAACAgAkVSSXaKGSg9m" +
            "AQAA3QgAABMAAAAAAAAAAAAAAAAAGwEAAFtDb250ZW50X1R5cGVzXS54bWxQSwECMwAUAAAICACRVJJdoBO4Xe4AAAC4AQAAEAAAAAAAAAAAAAAAAACyAgAA" +
            "ZG9jUHJvcHMvYXBwLnhtbFBLAQIzABQAAAgIAJFUkl16KfPfCAEAAOcBAAARAAAAAAAAAAAAAAAAAM4DAABkb2NQcm9wcy9jb3JlLnhtbFBLAQIzABQAAAgI" +
            "AJFUkl3XVPSU8wAAAC4CAAATAAAAAAAAAAAAAAAAAAUFAABkb2NQcm9wcy9jdXN0b20ueG1sUEsBAjMAFAAACAgAkVSSXVyLkN7TAwAA8hkAABQAAAAAAAAA" +
            "AAAAAAAAKQYAAHhsL3NoYXJlZFN0cmluZ3MueG1sUEsBAjMAFAAACAgAkVSSXVWZQA+wAQAAAAQAAA0AAAAAAAAAAAAAAAAALgoAAHhsL3N0eWxlcy54bWxQ" +
            "SwECMwAUAAAICACRVJJdPqAvWcEBAABGBQAADwAAAAAAAAAAAAAAAAAJDAAAeGwvd29ya2Jvb2sueG1sUEsBAjMAFAAACAgAkVSSXYbz+hAJAQAAmwYAABoA" +
            "AAAAAAAAAAAAAAAA9w0AAHhsL19yZWxzL3dvcmtib29rLnhtbC5yZWxzUEsBAjMAFAAACAgAkVSSXVrD+ixbBAAAdCMAABgAAAAAAAAAAAAAAAAAOA8AAHhs" +
            "L3dvcmtzaGVldHMvc2hlZXQxLnhtbFBLAQIzABQAAAgIAJFUkl0EHHJFdQUAAPIlAAAYAAAAAAAAAAAAAAAAAMkTAAB4bC93b3Jrc2hlZXRzL3NoZWV0Mi54" +
            "bWxQSwECMwAUAAAICACRVJJderyhRSADAAB+DgAAGAAAAAAAAAAAAAAAAAB0GQAAeGwvd29ya3NoZWV0cy9zaGVldDMueG1sUEsBAjMAFAAACAgAkVSSXXCK" +
            "Z7ZzAgAAlQgAABgAAAAAAAAAAAAAAAAAyhwAAHhsL3dvcmtzaGVldHMvc2hlZXQ0LnhtbFBLAQIzABQAAAgIAJFUkl1WhNb9ygIAAGYLAAAYAAAAAAAAAAAA" +
            "AAAAAHMfAAB4bC93b3Jrc2hlZXRzL3NoZWV0NS54bWxQSwECMwAUAAAICACRVJJdDqMHDlACAACLBwAAGAAAAAAAAAAAAAAAAABzIgAAeGwvd29ya3NoZWV0" +
            "cy9zaGVldDYueG1sUEsBAjMAFAAACAgAkVSSXRZOHqFDAgAAMgcAABgAAAAAAAAAAAAAAAAA+SQAAHhsL3dvcmtzaGVldHMvc2hlZXQ3LnhtbFBLAQIzABQA" +
            "AAgIAJFUkl2TkIZ4TwIAAIwHAAAYAAAAAAAAAAAAAAAAAHInAAB4bC93b3Jrc2hlZXRzL3NoZWV0OC54bWxQSwECMwAUAAAICACRVJJd10FT74UCAABVCQAA" +
            "GAAAAAAAAAAAAAAAAAD3KQAAeGwvd29ya3NoZWV0cy9zaGVldDkueG1sUEsFBgAAAAASABIAsAQAALIsAAAAAA==";
    }
}
