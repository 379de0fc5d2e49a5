namespace AppLib { }
