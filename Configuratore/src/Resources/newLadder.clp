_/FILE-arithmetic_
